/*
 * Contract exposing a MigratedToMag flag, a should-migrate check and a migration step.
 */
using System.Threading.Tasks;

namespace Teltarex.WhiteLabel.Core.Controllers.Contracts
{
    public interface IMagMigrationController
    {
        bool MigratedToMag { get; set; }
        Task<bool> ShouldMigrate();
        Task Migrate();
    }
}
