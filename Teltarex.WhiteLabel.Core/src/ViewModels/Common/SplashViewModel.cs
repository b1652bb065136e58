/*
 * Drives the app's start-up screen. DoLoadData first checks connectivity: when offline it shows a
 * no-connection page and, once internet returns, restarts on a fresh splash instead of continuing.
 * Otherwise it clears caches and runs the base load, CMS sync, app-control fetch, temp-file
 * cleanup and user lookup at the same time, waits for all of them, and wipes user data for
 * one-time demo mode or a first start. DoNavigate then opens the first page that applies, in a
 * fixed order: toggle navigation, migration, environment selection, setup wizard, login.
 * HasNavigated, shared by these steps, stops a splash that has already handed off from loading or
 * navigating any further.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Teltarex.WhiteLabel.Core.Attributes;
using Teltarex.WhiteLabel.Core.BL;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.Controllers.Contracts;
using Teltarex.WhiteLabel.Core.DAL;

using Zaldenia.Core;
using Zaldenia.Core.Attributes;
using Zaldenia.Core.BL;
using Zaldenia.Core.Controllers;
using Zaldenia.Core.DAL;
using Zaldenia.Core.DL;
using static Zaldenia.Core.Modules;
using Zaldenia.Core.ViewModels;

using Microsoft.Maui.Devices;
using Microsoft.Maui.Networking;
using Microsoft.Maui.Storage;

namespace Teltarex.WhiteLabel.Core.ViewModels.Common
{
    public class SplashViewModel : Zaldenia.Core.ViewModels.SplashViewModel
    {
        #region Member variables

        /// <summary>
        /// Set once CheckConnection has replaced this splash with a new one; after that, DoLoadData
        /// and DoNavigate return early.
        /// </summary>
        private bool _hasNavigated;
        /// <summary>
        /// Filled by the user lookup in DoLoadData and reset to null for one-time demo mode or a
        /// first start. Whether it is null decides between the wizard and the login page in
        /// NavigateToStartPage.
        /// </summary>
        private User _user;

        #endregion
        #region Properties
        private IAppController AppController => GetService<IAppController>();
        private IPreferences PreferencesStorage => GetService<IPreferences>();
        private IDeviceInfo DeviceInfo => GetService<IDeviceInfo>();
        private LoginController LoginController => GetService<LoginController>();
        private bool HasNavigated { get { return _hasNavigated; } set { _hasNavigated = value; } }

        public User User { get { return _user; } private set { _user = value; } }

        /// <summary>
        /// The start-up load (modules, data, navigation) the navigation began; null until then.
        /// </summary>
        public Task LoadTask => InitializeTask;
        #endregion Properties
        #region Contructors

        public SplashViewModel()
        {
            AppUrlController.Instance.HasLoadedSplash = true;
        }

        #endregion

        #region Private methods

        protected override async Task LoadModules()
        {
            // Started before the base load so that saving embedded data overlaps with it. It is
            // awaited last, so a failure there surfaces only after module loading and the pending
            // tasks finish.
            var fileTask = AppController.SaveEmbeddedData();

            await base.LoadModules();

            if (LoginController.DemoModusActive == DemoMode.Debug)
                await AppCore.FakeData();

            // Waits for any work the modules queued while loading before the load counts as done.
            await Task.WhenAll(Modules.GetPendingTasks());
            await fileTask;
        }

        private async Task CheckToggleNavigations()
        {
            try
            {
                if (await CertificateController.CheckCertificate(GetService<AppEnvironmentController>().CmsUrl.Replace("https://", string.Empty), ".appmaker.example") == false)
                    return;

                // When the stored version is older than the current one, cached UpdateDevice items
                // are dropped and the new version is saved, so this runs once per version bump.
                if (AppController.SavedDatabaseVersion < Constants.DatabaseVersion)
                {
                    var updateDevices = DataCache.GetItems<UpdateDevice>();
                    DataCache.DeleteItems(updateDevices);

                    AppController.SavedDatabaseVersion = Constants.DatabaseVersion;
                }
                // ContinueWith with an async lambda gives a task of a task. This await only
                // obtains the inner task; the later await of syncCmsResult waits for the reset and
                // the downloads. The continuation runs whether the sync succeeded or failed.
                var syncCmsResult = await BaseCmsModule<CmsConfigurationAttribute>.SyncCms().ContinueWith(async (o) =>
                {
                    DiResolver.TranslationService.Reset();
                    await GetService<FileController>().DownloadFiles();
                    // A failed sync is rethrown only now, after the reset and the downloads, so
                    // the catch below tracks it.
                    await o;
                    return o;
                });

                await syncCmsResult;
            }
            catch (Exception e)
            {
                // Errors are tracked and swallowed, so the wait in DoLoadData sees this task
                // finish without a fault.
                DAL.AppData.TrackError(e);
            }
        }


        protected override void OnLoadFailed(Exception e)
        {
            base.OnLoadFailed(e);
            DAL.AppData.TrackError(e);
        }

        #endregion
        #region Navigation

        private async Task CheckConnection()
        {
            var toggle = false;

            // An unknown platform skips the check entirely. On any other platform, every state
            // short of full internet access counts as offline.
            if (DeviceInfo.Platform != DevicePlatform.Unknown && Connectivity.NetworkAccess != NetworkAccess.Internet)
            {
                void HandleConnectivityChanged(object sender, ConnectivityChangedEventArgs e)
                {
                    toggle = e.NetworkAccess == NetworkAccess.Internet;
                }

                Connectivity.ConnectivityChanged += HandleConnectivityChanged;

                await AppController.OpenNoConnectionPage();

                // Polls every 50 ms and exits the first time it finds that the latest connectivity
                // event reported internet access.
                while (!toggle)
                {
                    await Task.Delay(50);
                }

                Connectivity.ConnectivityChanged -= HandleConnectivityChanged;

                // Opens a fresh splash on an empty stack, so this instance must not load or
                // navigate again; HasNavigated records that.
                await NavigationService.ClearStackAndContinueWith(() => NavigationService.Navigate<SplashViewModel>());

                HasNavigated = true;
            }
        }

        private async Task NavigateToStartPage()
        {
            if (!GetService<AppEnvironmentController>().EnglishEnabled &&
                !PreferencesStorage.ContainsKey("LanguageSetting"))
            {
                AppController.SetLanguage("nl");
            }

            // The checks run in priority order and each one that navigates returns. For example, a
            // pending migration wins over the setup wizard but not over a toggle navigation.
            if (await LoginController.CheckToggleNavigations())
                return;

            if (AppSessionController.Instance.ShouldMigrate)
            {
                await GetService<IMigrationController>().Migrate();
                return;
            }

            // Environment selection is offered only in the Accept environment, only with no user,
            // and only if such a view model is available; otherwise the wizard check follows.
            if (AppEnvironmentController.Environment == Environment.Accept && User == null)
            {
                var environment = AppData.GetExternalViewModel(ExternalViewModelType.SelectEnvironment);
                if (environment != null)
                {
                    await LoginController.DoNavigate(environment);
                    return;
                }
            }

            if (User == null)
            {
                var viewModel = AppData.GetWizardViewModelType();

                if (viewModel is not null)
                {
                    await LoginController.DoNavigate(viewModel);
                    return;
                }
            }

            if (User != null)
            {
                // A signed-in user whose culture is English and who has no saved language choice
                // is switched to "nl" before the login page opens.
                if (GetService<CultureInfo>().TwoLetterISOLanguageName == "en" &&
                    !PreferencesStorage.ContainsKey("LanguageSetting"))
                {
                    AppController.SetLanguage("nl");
                }

                await LoginController.OpenLoginPage(null);
            }
            else
                throw new InvalidOperationException("Wizard could not be found");
        }

        /// <summary>
        /// Being async void, this method hands no exception back to its caller. It returns at once
        /// when CheckConnection has already restarted the splash.
        /// </summary>
        protected override async void DoNavigate()
        {
            if (HasNavigated)
                return;

            await NavigationService.ClearStackAndContinueWith(NavigateToStartPage);
        }
        #endregion

        #region Inherited methods
        protected override async Task DoLoadData()
        {
            await CheckConnection();

            // CheckConnection has replaced this splash, and the new instance does the loading.
            if (HasNavigated)
                return;

            await AppCore.ClearAllCacheData();

            SemaphoreSlim semaphoreSlim = new(1, 1);

            // These five tasks start at once and run concurrently. If GetUser fails, reading its
            // Result throws inside the continuation and User stays null.
            var dependencyList = new List<Task>
            {
                base.DoLoadData(),
                CheckToggleNavigations(),
                AppCore.FetchAppControl(false),
                FileBase.DeleteAllFiles(Constants.TempFileIdentifier, false),
                LoginController.GetUser().ContinueWith(o => User = o.Result),
            };

            bool isFirstStart = await AppSessionController.Instance.IsFirstStart;

            Func<bool> condition = () =>
            {
                try
                {
                    semaphoreSlim.Wait();
                    return dependencyList.Any(o => !o.IsCompleted);
                }
                finally
                {
                    semaphoreSlim.Release();
                }
            };
            // The loop polls every 50 ms instead of using Task.WhenAll. A faulted or cancelled
            // task also counts as completed, so the wait ends without rethrowing its exception.
            while (condition())
                await Task.Delay(50);

            AppController.ReloadData();

            GetService<ITeltarexNotificationController>().ReloadData();

            // One-time demo mode and a first start both discard the loaded user and its data. On a
            // first start the flag is also cleared, so that wipe happens only once.
            if (LoginController.DemoModusActive == DemoMode.OneTime)
            {
                User = null;
                await AppCore.DeleteAllUserData();
            }
            if (isFirstStart)
            {
                User = null;
                await AppCore.DeleteAllUserData();
                AppSessionController.Instance.HandledFirstStart();
            }

            // Analytics is switched on only for a user who survived the wipes above, and only if
            // it is not already on.
            if (User != null && !GetService<LogController>().EnabledFirebaseAnalytics)
            {
                await GetService<LogController>().EnableFirebaseAnalytics();
            }

            // Runs last, after the reloads and any wipe, and notifies every IOnDataLoaded module
            // concurrently.
            await Task.WhenAll(Modules.GetModules<IOnDataLoaded>().Select(o => o.OnDataLoaded()));
        }
        #endregion
    }
}
