/*
 * Exercises debug features per build environment: the environment chooser whose demo row sits
 * behind a PIN, the debug log copied from the More menu, the debug notifications screen, and the
 * start migration with and without an old vault. InEnvironment first starts the demo in the
 * build's own environment. It then snapshots three preference keys, sets the environment override
 * for the test body and restores the keys in a finally block, so a failing test still leaves the
 * settings as later tests expect. Tap finds the one menu row that targets the wanted view model
 * and runs the list's tap command on the main thread.
 */
using Microsoft.Maui.ApplicationModel.DataTransfer;
using Microsoft.Maui.Storage;
using MvvmCross;
using Teltarex.WhiteLabel.Core;
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.Controllers.Contracts;
using Teltarex.WhiteLabel.Core.ViewModels;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Teltarex.WhiteLabel.Core.ViewModels.Onboarding;
using Teltarex.WhiteLabel.Core.ViewModels.Security;
using Zaldenia.Core.BL.List;
using Zaldenia.Core.Controllers;
using Zaldenia.Core.ViewModels;
using Environment = Teltarex.WhiteLabel.Core.Environment;
using More = Teltarex.WhiteLabel.Core.ViewModels.More;

namespace WhiteLabel.Tests
{
    public class DebugTests
    {
        /// <summary>
        /// Runs <paramref name="test"/> as a build of <paramref name="environment"/> would (the environment override a tester's
        /// chooser sets); the override and the chooser's stub/browser flags are put back as they were afterwards.
        /// </summary>
        private static async Task InEnvironment(Environment environment, Func<Task> test)
        {
            // The start itself (the test process's first splash) runs in the build's own environment.
            await AppHost.Demo();
            var preferences = Mvx.IoCProvider.Resolve<IPreferences>();
            var keys = new[] { "EnvironmentOverride", "IsStubOverride", "ForceBrowserOverride" };
            // Get with a null default reads a key that was never set as null, so the snapshot
            // holds either the stored string or null for each key.
            var before = keys.ToDictionary(k => k, k => preferences.Get<string>(k, null));
            try
            {
                // Only the override is assigned here. The stub and browser flags are snapshotted
                // too, because steps inside the test, such as tapping a chooser row, may change
                // them.
                AppEnvironmentController.EnvironmentOverride = environment;
                await test();
            }
            finally
            {
                foreach (var key in keys)
                    preferences.Set(key, before[key]);
            }
        }

        /// <summary>Taps the menu row of <paramref name="list"/> that leads to <typeparamref name="T"/>.</summary>
        private static async Task<T> Tap<T>(AppViewModel list, System.Collections.IEnumerable rows) where T : class
        {
            // Single throws if no row targets T, or if more than one does, so a missing or
            // duplicated menu entry fails the test at once.
            await AppHost.OnMain(() => list.C_ItemTapped.Execute(rows.OfType<MenuItem>().Single(i => i.TargetViewModelType == typeof(T))));
            return await AppHost.Screen<T>();
        }

        [Fact]
        public async Task Accept_start_without_user_offers_the_environment_chooser_whose_demo_row_opens_the_persistent_demo_after_the_pin()
        {
            // The preview screen is kept so that a later check can tell the new main screen apart
            // from it.
            var preview = await AppHost.Demo();
            await InEnvironment(Environment.Accept, async () =>
            {
                // Leaving the preview starts over at the splash, which in Accept offers the chooser to a start without user.
                await AppHost.OnMain(() => preview.C_LeaveDemoModus.Execute(null));
                // Waits until the chooser has loaded its rows, so the title check below sees the
                // full list.
                var chooser = await AppHost.Screen<SelectEnvironmentViewModel>(c => c.Items?.Any() == true);
                try
                {
                    // The titles are compared in display order, so a reordered, renamed, added or
                    // dropped row fails this assertion.
                    Assert.Equal(["Live", "Accept", "Test", "Accept Force Browser", "Test Stub", "Demo mode"], chooser.Items.Select(i => i.Title));
                }
                finally
                {
                    // Always leave the chooser, so the tests after this one find a demo to go back to.
                    await AppHost.OnMain(() => chooser.C_ItemTapped.Execute(chooser.Items.Single(i => i.IsDemo)));
                }
                // Waits until the code screen can accept a digit before any digit is entered.
                var code = await AppHost.Screen<CodeViewModel>(c => c.C_EnterCode?.CanExecute(null) == true);
                Assert.Equal(PincodeMode.Validate, code.Mode);
                // Each digit is sent as its own command on the main thread, as separate keypad
                // taps would be.
                foreach (var digit in new[] { 4, 8, 1, 5, 9 })
                    await AppHost.OnMain(() => code.C_EnterCode.Execute(digit));

                // The condition m != preview demands a new main screen, not the one that was left
                // when the chooser opened.
                Assert.NotNull(await AppHost.Screen<MainViewModel>(m => m != preview));
                // After the PIN, the persistent demo runs in debug demo mode and has a logged-in
                // user.
                Assert.Equal(DemoMode.Debug, LoginController.Instance.DemoModusActive);
                Assert.NotNull(await LoginController.Instance.GetUser());
            });
        }

        [Fact]
        public async Task Debug_log_of_the_config_environment_opens_from_the_more_menu_and_copies_to_the_clipboard()
        {
            await InEnvironment(Environment.Config, async () =>
            {
                await AppHost.DebugDemo();
                // The line is written straight to the log controller, and the assertion below
                // expects it rendered as [tag][tag] text.
                Mvx.IoCProvider.Resolve<DebugLogController>().WriteLine("DebugTests", "Log", "line for the debug log");
                // Waits until the menu has items and none of them is a skeleton item, so Tap
                // searches the final rows.
                var more = await AppHost.Screen<More.MoreViewModel>(m => m.Items?.Any() == true && !m.Items.Any(i => i is ISkeletonItem));

                var log = await Tap<More.DebugLogViewModel>(more, more.Items);
                Assert.Contains("[DebugTests][Log] line for the debug log", log.DebugLog);

                await AppHost.OnMain(() => log.C_Copy.Execute(null));
                var copied = await AppHost.Screen<DialogViewModel>();
                // The clipboard must hold the whole log text, not only the line written above.
                Assert.Equal(log.DebugLog, await Clipboard.GetTextAsync());
                // The dialog's one button closes the log as well.
                await AppHost.OnMain(() => copied.Commands.Single().Execute(null));
                // The screen closes asynchronously, so the test waits until navigation no longer
                // holds the log screen before asserting that.
                await AppHost.WaitFor(() => AppHost.Navigation.GetViewModel<More.DebugLogViewModel>(), v => v == null);
                Assert.Null(AppHost.Navigation.GetViewModel<More.DebugLogViewModel>());
            });
        }

        [Fact]
        public async Task Debug_notifications_of_the_staging_environment_copy_the_device_id_and_send_a_test_push()
        {
            await InEnvironment(Environment.Staging, async () =>
            {
                await AppHost.DebugDemo();
                await AppHost.OnMain(() => AppHost.Navigation.Navigate<Teltarex.WhiteLabel.Core.ViewModels.Profile.DetailViewModel>());
                // Waits until the profile's sections contain menu rows before one of them is
                // tapped.
                var profile = await AppHost.Screen<Teltarex.WhiteLabel.Core.ViewModels.Profile.DetailViewModel>(p => p.Sections?.OfType<MenuItem>().Any() == true);
                await Tap<More.AppSettingsViewModel>(profile, profile.Sections);
                var settings = await AppHost.Screen<More.AppSettingsViewModel>(s => s.Items?.OfType<MenuItem>().Any() == true && !s.Items.Any(i => i is ISkeletonItem));

                var debug = await Tap<More.DebugNotificationsViewModel>(settings, settings.Items);
                // The debug screen fills its sections after it opens, so the test waits for menu
                // rows to appear.
                await AppHost.WaitFor(() => debug.Sections, s => s?.OfType<MenuItem>().Any() == true);
                var push = Mvx.IoCProvider.Resolve<ITeltarexNotificationController>();
                // The first base list item is taken as the device id row, and its Id must equal
                // the notification controller's DeviceId.
                var deviceId = debug.Sections.OfType<BaseListItem>().First();
                Assert.Equal(push.DeviceId, deviceId.Id);
                await AppHost.OnMain(() => debug.C_ItemTapped.Execute(deviceId));
                // The copy is confirmed by a toast, which the test waits for before it reads the
                // clipboard.
                await AppHost.WaitFor(() => debug.Toast);
                Assert.Equal(push.DeviceId, await Clipboard.GetTextAsync());

                // The demo's send reaches no device (its answer counts no success), so the screen says the send failed.
                await AppHost.OnMain(() => debug.DoCloseToast(null));
                await AppHost.OnMain(() => debug.Sections.OfType<MenuItem>().First().Command.Execute(null));
                var toast = await AppHost.WaitFor(() => debug.Toast);
                Assert.Equal(debug.T_SendFailed, toast?.Title);

                // The screens are shut from the top down, the reverse of the order in which they
                // were opened.
                await AppHost.Shut<More.DebugNotificationsViewModel>();
                await AppHost.Shut<More.AppSettingsViewModel>();
                await AppHost.Shut<Teltarex.WhiteLabel.Core.ViewModels.Profile.DetailViewModel>();
            });
        }

        [Fact]
        public async Task Fresh_start_asks_the_migrations_module_which_without_an_old_mas_vault_marks_the_check_done()
        {
            await AppHost.Demo();

            var migration = Mvx.IoCProvider.Resolve<IMigrationController>();
            // The resolved controller must come from the migrations assembly, not from some other
            // registration of the interface.
            Assert.Equal("Teltarex.WhiteLabel.Core.Migrations", migration.GetType().Assembly.GetName().Name);
            // On a fresh demo start nothing is pending: the session flag is off, the app-to-app
            // migration counts as done, and ShouldMigrate answers false.
            Assert.False(AppSessionController.Instance.ShouldMigrate);
            Assert.True(migration.MigratedToApp2App);
            Assert.False(await migration.ShouldMigrate());
        }

        [Fact]
        public async Task An_old_mas_vault_is_wiped_once_by_the_start_migration_which_opens_the_wizard()
        {
            await AppHost.Demo();
            var migration = Mvx.IoCProvider.Resolve<IMigrationController>();
            // An old user vault is saved under the MAS vault name so that the start looks like an
            // upgrade.
            await VaultController.Instance.SaveVault(new Teltarex.WhiteLabel.Core.BL.Helpers.Vaults.KeyValueStorageVault(), Teltarex.WhiteLabel.Core.Common.Constants.MasUserVaultName, "old");
            // Both done flags are cleared so the migration is not skipped as already finished.
            migration.MigratedToApp2App = false;
            Mvx.IoCProvider.Resolve<IMagMigrationController>().MigratedToMag = false;

            // What the splash does on a start that found the old vault.
            Assert.True(await migration.ShouldMigrate());
            Task migrate = null;
            // Migrate is started inside OnMain, and its returned task is captured and awaited
            // afterwards, so the test waits for the whole migration and not only for the call.
            await AppHost.OnMain(() => migrate = migration.Migrate());
            await migrate;

            var wizard = await AppHost.Screen<WizardViewModel>(w => w.C_Preview != null);
            // Once the wizard is up, the vault is gone, no user is logged in and ShouldMigrate
            // answers false again, so the wipe runs only once.
            Assert.False(await VaultController.Instance.IsVaultSet(Teltarex.WhiteLabel.Core.Common.Constants.MasUserVaultName));
            Assert.Null(await LoginController.Instance.GetUser());
            Assert.False(await migration.ShouldMigrate());

            // Back into the preview as a user would.
            await AppHost.OnMain(() => wizard.C_Preview.Execute(null));
            // Reaching the main screen again shows that the wizard's preview path still works
            // after the migration.
            await AppHost.Screen<MainViewModel>();
        }
    }
}
