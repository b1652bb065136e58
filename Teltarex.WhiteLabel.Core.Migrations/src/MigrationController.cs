using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.Controllers.Contracts;
using MvvmCross;
using Microsoft.Maui.Storage;

namespace Teltarex.WhiteLabel.Core.Migrations
{
    /// <summary>
    /// The migration the splash screen asks for before APP2APP sign-in: a session left by the old
    /// tokenized (MAS) login is wiped once so the user activates again with the new login. The
    /// work itself is the Mag migration of this module; MigratedToApp2App records that it ran.
    /// </summary>
    public class MigrationController : IMigrationController
    {
        IMagMigrationController MagMigrationController => Mvx.IoCProvider.Resolve<IMagMigrationController>();

        IPreferences Settings => Mvx.IoCProvider.Resolve<IPreferences>();

        public bool MigratedToApp2App
        {
            // Defaults to false when the key was never written, so the first start still checks.
            get => Settings.Get<bool>(nameof(MigratedToApp2App), false);
            set => Settings.Set(nameof(MigratedToApp2App), value);
        }

        public async Task<bool> ShouldMigrate()
        {
            if (MigratedToApp2App)
            {
                return false;
            }

            var shouldMigrate = await MagMigrationController.ShouldMigrate();
            if (!shouldMigrate)
            {
                // Nothing of the old session is left (a fresh install or an earlier migration),
                // so later starts skip the check.
                MigratedToApp2App = true;
            }

            return shouldMigrate;
        }

        public async Task Migrate()
        {
            // Marked first: the Mag migration ends by navigating to the wizard, and a failed wipe
            // is only logged there, so the migration never runs twice.
            MigratedToApp2App = true;
            await MagMigrationController.Migrate();
        }
    }
}
