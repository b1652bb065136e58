/*
 * Contract exposing a migrated flag, a should-migrate check and the migration step.
 */
using System.Threading.Tasks;

namespace Teltarex.WhiteLabel.Core.Controllers.Contracts
{
    public interface IMASMigrationController
    {
        bool MigratedToMAS { get; set; }
        Task<bool> ShouldMigrate();
        Task Migrate();
    }
}
