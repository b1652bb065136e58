/*
 * Runs a one-time cleanup of stored data left from an older vault-based setup. A caller first asks
 * ShouldMigrate, which checks a persisted flag and then looks for the old user vault, logging
 * which case was found. Migrate then wipes stored user data, every vault and platform storage,
 * sets the flag, and navigates to the wizard screen.
 */
using System;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.Controllers.Contracts;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.PlatformService;
using Zaldenia.Core.Controllers;
using Zaldenia.Core.DAL;
using MvvmCross;
using Microsoft.Maui.Storage;

namespace Teltarex.WhiteLabel.Core.Migrations
{
    public class MagMigrationController: IMagMigrationController
    {
        IAppController AppController => Mvx.IoCProvider.Resolve<IAppController>();

        IPreferences Settings => Mvx.IoCProvider.Resolve<IPreferences>();
        /// <summary>
        /// Persisted in preferences under the key "MigratedToMag" and read as false when the key is
        /// missing.
        /// </summary>
        public bool MigratedToMag
        {
            get => Settings.Get<bool>(nameof(MigratedToMag), false);
            set => Settings.Set(nameof(MigratedToMag), value);
        }
        
        public async Task<bool> ShouldMigrate()
        {
            // Once the flag is set, the vault is not checked again.
            if (MigratedToMag)
            {
                // Already migrated
                return false;
            }

            var hasOldVault = await HasOldVault();
            if (hasOldVault)
            {
                AppData.TrackInfo("HasOldMASVault");
                return true;
            }
            
            AppData.TrackInfo("NoOldMASVault");
            return false;
        }

        private async Task<bool> HasOldVault()
        {
            return await VaultController.Instance.IsVaultSet(Constants.MasUserVaultName);
        }
        
        public async Task Migrate()
        {
            // Delete old data and delete old vaults
            try
            {
                await Zaldenia.Core.DAL.SecureStorage.Delete<User>(string.Empty);

                await VaultController.Instance.DeleteAllVaults();

                // Platforms that register no IPlatformService skip this step.
                if (Mvx.IoCProvider.TryResolve<IPlatformService>(out var platformService))
                {
                    platformService.DeleteAllStoredData();
                }
            }
            catch (Exception ex)
            {
                // The error is logged and swallowed, so any deletions after the failing step are
                // skipped.
                AppData.TrackError(ex);
            }
            
            // The flag is set even when cleanup failed, so ShouldMigrate will not offer the
            // migration again.
            MigratedToMag = true;
            
            // Navigate to the app
            AppController.DoNavigate(AppData.GetWizardViewModelType());
        }
    }
}
