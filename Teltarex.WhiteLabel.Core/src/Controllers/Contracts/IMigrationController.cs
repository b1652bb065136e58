using System.Threading.Tasks;

namespace Teltarex.WhiteLabel.Core.Controllers.Contracts
{
    /// <summary>
    /// Decides whether the migration needed for APP2APP runs, and runs it; call ShouldMigrate
    /// before Migrate and store its outcome in MigratedToApp2App.
    /// </summary>
    public interface IMigrationController
    {
        /// <summary>
        /// Do we have to do the pre-flow migration that is needed for APP2APP to be added.
        /// Set this property after running ShouldMigrate()
        /// </summary>
        bool MigratedToApp2App { get; set; }

        /// <summary>
        /// Should we initialize migration. usually if we are coming from a tokenized session it would be true
        /// </summary>
        Task<bool> ShouldMigrate();

        /// <summary>
        /// Make the backend calls needed for migration.
        /// Only run this if ShouldMigrate is true
        /// </summary>
        Task Migrate();
    }
}
