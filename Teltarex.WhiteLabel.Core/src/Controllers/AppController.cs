using System;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.Attributes;
using Teltarex.WhiteLabel.Core.BL;
using Teltarex.WhiteLabel.Core.BL.Cms;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Zaldenia.Core;
using Zaldenia.Core.Commands;
using Zaldenia.Core.Common;
using Zaldenia.Core.Controllers.Contracts;
using Zaldenia.Core.BL;
using Zaldenia.Core.ViewModels;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Networking;
using MvvmCross;
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.Controllers
{
    /// <summary>
    /// App-wide state and life cycle: error pages, leaving the app, language, the inactivity
    /// timer, the data embedded for offline use and the app-control notice.
    /// </summary>
    public class AppController : BaseController, IAppController, ITimerService, ICultureInfoHolder, IAppControllerService
    {
        private readonly Stopwatch _inactivity = new();
        private CultureInfo _cultureInfo;
        private DateTime _startedAt = DateTime.Now;

        public event EventHandler OnDataReloaded;

        #region State

        public bool IsTryingToActivate { get; set; }

        public bool HasOpenedAllowedUrl { get; set; }

        public bool IsOpenedViaOtherInstance { get; set; }

        public int SavedDatabaseVersion
        {
            get => Prefs.Get(nameof(SavedDatabaseVersion), 0);
            set => Prefs.Set(nameof(SavedDatabaseVersion), value);
        }

        public bool HasAskedRating
        {
            get => Prefs.Get(nameof(HasAskedRating), false);
            set => Prefs.Set(nameof(HasAskedRating), value);
        }

        public bool ScreenshotsEnabled
        {
            get => Prefs.Get(nameof(ScreenshotsEnabled), false);
            set => Prefs.Set(nameof(ScreenshotsEnabled), value);
        }

        /// <summary>
        /// Set when the app comes back after being away longer than the inactivity limit while a
        /// user was logged in; the expired screen then asks the PIN again.
        /// </summary>
        public bool ShouldShowExpiredScreen { get; private set; }

        public bool IsInForeGround { get; private set; } = true;

        /// <summary>
        /// When the app last went to the background; null while it has not.
        /// </summary>
        public DateTime? EnteredBackgroundAt { get; private set; }

        public CultureInfo CultureInfo
        {
            get => _cultureInfo ?? CultureInfo.CurrentCulture;
            set
            {
                _cultureInfo = value;
                if (value == null)
                    return;

                CultureInfo.DefaultThreadCurrentCulture = value;
                CultureInfo.DefaultThreadCurrentUICulture = value;
                CultureInfo.CurrentCulture = value;
                CultureInfo.CurrentUICulture = value;
                Mvx.IoCProvider.RegisterSingleton(value);
            }
        }

        /// <summary>
        /// The registered preferences; before the app registered them (the Application constructor
        /// sets the start-up language) the device's default preferences, which it registers later.
        /// </summary>
        private Microsoft.Maui.Storage.IPreferences Prefs
            => Mvx.IoCProvider.CanResolve<Microsoft.Maui.Storage.IPreferences>() ? Settings : Microsoft.Maui.Storage.Preferences.Default;

        private LoginController LoginController => Mvx.IoCProvider.CanResolve<LoginController>() ? GetService<LoginController>() : null;

        #endregion

        #region Life cycle

        public void OnApplicationStart()
        {
            _startedAt = DateTime.Now;
            IsInForeGround = true;
        }

        public void OnApplicationClose()
        {
            StopTimer();
            IsInForeGround = false;
        }

        public void OnEnterForeground()
        {
            IsInForeGround = true;
            if (IsAppExpired())
            {
                ShouldShowExpiredScreen = true;
                _ = OpenExpiredPage();
            }
            else
            {
                _ = TimerReset();
            }
        }

        public void OnEnterBackground()
        {
            IsInForeGround = false;
            EnteredBackgroundAt = DateTime.Now;
        }

        /// <summary>
        /// True when a user is logged in and has been inactive longer than the limit.
        /// </summary>
        public bool IsAppExpired()
            => LoginController?.IsLoggedIn == true && TimerStarted && TimeInActiveApp > MaxInactiveTimeInSeconds;

        /// <summary>
        /// True when the app was started less than ten seconds ago.
        /// </summary>
        public bool WasOpenedRecent() => (DateTime.Now - _startedAt).TotalSeconds < 10;

        private async Task OpenExpiredPage()
        {
            var expired = AppData.GetExternalViewModel(ExternalViewModelType.Expired);
            if (expired != null && NavigationService.GetViewModel(expired) == null)
                await NavigationService.Navigate(expired);
            ShouldShowExpiredScreen = false;
        }

        public void ReloadData()
        {
            OnDataReloaded?.Invoke(this, EventArgs.Empty);
        }

        #endregion

        #region Timer

        public bool TimerStarted => _inactivity.IsRunning;

        public double TimeInActiveApp => _inactivity.Elapsed.TotalSeconds;

        public int MaxInactiveTimeInSeconds
            => int.TryParse("AppSettings_MaxInactiveTimeInSeconds".Translate(null), out var seconds) && seconds > 0
                ? seconds
                : Constants.DefaultMaxInactiveTimeInSeconds;

        public void ActivateTimer() => _inactivity.Restart();

        public Task TimerReset()
        {
            if (_inactivity.IsRunning)
                _inactivity.Restart();
            return Task.CompletedTask;
        }

        public double StopTimer()
        {
            var seconds = _inactivity.Elapsed.TotalSeconds;
            _inactivity.Reset();
            return seconds;
        }

        #endregion

        #region Error pages

        public async Task CheckConnectivity()
        {
            if (Connectivity.NetworkAccess != NetworkAccess.Internet)
                await OpenNoConnectionPage();
        }

        public Task<ErrorViewModel> OpenNoConnectionPage()
            => OpenErrorPage(ErrorType.NoInternet, "Common_NoConnection", null);

        public Task<ErrorViewModel> Open423ErrorPage()
            => OpenErrorPage(ErrorType.Blocking, "Common_Error423", null);

        public Task<ErrorViewModel> OpenReRegisterPage()
            => OpenErrorPage(ErrorType.Blocking, "Common_ReRegister", ResetAndRestart);

        public Task<ErrorViewModel> OpenCorruptPage()
            => OpenErrorPage(ErrorType.Blocking, "Common_Corrupt", ResetAndRestart);

        /// <summary>
        /// Removes the user and its data, so the app registers again from the start.
        /// </summary>
        private static async void ResetAndRestart(object _)
        {
            await LoginController.LogoutAndClearStack();
        }

        /// <summary>
        /// Shows an error page with the texts keyPrefix + "_Title" and "_Body"; an error page that is
        /// already open is returned instead of a second one.
        /// </summary>
        private async Task<ErrorViewModel> OpenErrorPage(ErrorType type, string keyPrefix, Action<object> close)
        {
            var open = NavigationService.GetViewModel<ErrorViewModel>();
            if (open is ErrorViewModel existing && existing.ErrorType == type)
                return existing;

            var viewModel = new ErrorViewModel
            {
                ErrorType = type,
                HtmlTitle = (keyPrefix + "_Title").Translate(),
                HtmlBody = (keyPrefix + "_Body").Translate(),
            };
            if (close != null)
                viewModel.C_CloseCommand = new Command(close, true, GetType().FullName + "_" + keyPrefix) { Text = "Common_Continue".Translate() };

            await MainThread.InvokeOnMainThreadAsync(() => NavigationService.Navigate(viewModel));
            return viewModel;
        }

        #endregion

        #region Leaving the app

        /// <summary>
        /// Asks before the url opens in the browser; the callback gets whether the user went on.
        /// </summary>
        public void OpenLeaveAppPrompt(string url, LeaveAppOptions translations = null)
        {
            if (string.IsNullOrWhiteSpace(url))
            {
                translations?.Callback?.Invoke(false);
                return;
            }

            var title = translations?.LeaveAppTitle ?? "Common_LeaveApp_Title".Translate();
            var body = translations?.LeaveAppBody ?? "Common_LeaveApp_Body".Translate();

            var buttons = new ZaldeniaCommand[]
            {
                new DialogCancelCommand(_ => translations?.Callback?.Invoke(false)) { Text = "Common_Cancel".Translate() },
                new Command(async _ =>
                {
                    HasOpenedAllowedUrl = true;
                    await Launcher.TryOpenAsync(url);
                    translations?.Callback?.Invoke(true);
                }, true, GetType().FullName + "_LeaveApp") { Text = "Common_LeaveApp_Continue".Translate() },
            };

            NavigationService.Navigate(new DialogViewModel(title, body, buttons));
        }

        #endregion

        #region Language

        public void SetStartUpLanguage()
        {
            var saved = Prefs.Get(Constants.LanguageSetting, (string)null);
            var language = !string.IsNullOrWhiteSpace(saved)
                ? saved
                : CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == Constants.LanguageIdEnglish
                    ? Constants.LanguageIdEnglish
                    : Constants.LanguageIdDutch;
            ApplyLanguage(language);
        }

        public void SetLanguage(string languageId)
        {
            Prefs.Set(Constants.LanguageSetting, languageId);
            ApplyLanguage(languageId);
        }

        private void ApplyLanguage(string languageId)
        {
            // The translated entities pick their language from this culture.
            CultureInfo = languageId == Constants.LanguageIdEnglish ? new CultureInfo("en-GB") : new CultureInfo("nl-NL");
        }

        /// <summary>
        /// In English the screens behind action are only partly translated: the user is told so
        /// first. In Dutch action runs at once.
        /// </summary>
        public async Task ShowNoEnglishWarning(Func<Task> action)
        {
            if (CultureInfo.TwoLetterISOLanguageName != Constants.LanguageIdEnglish)
            {
                if (action != null)
                    await action();
                return;
            }

            await NavigationService.Navigate(new DialogViewModel("Common_NoEnglish_Title".Translate(), "Common_NoEnglish_Body".Translate(), new ZaldeniaCommand[]
            {
                new Command(async _ =>
                {
                    if (action != null)
                        await action();
                }, true, GetType().FullName + "_NoEnglishContinue") { Text = "Common_Continue".Translate() },
            }));
        }

        #endregion

        #region Embedded data

        /// <summary>
        /// Puts the CMS tables embedded in the core assembly (OfflineJson/EmbeddedCms_[Table].json)
        /// in the local data, for tables that hold no rows yet, so the app works before its first
        /// CMS sync.
        /// </summary>
        public Task SaveEmbeddedData()
        {
            return Task.Run(() =>
            {
                SaveEmbeddedTable<Toggle>("Toggle");
                SaveEmbeddedTable<ToggleItem>("ToggleItem");
                SaveEmbeddedTable<Page>("Page");
                SaveEmbeddedTable<Screen>("Screen");
                SaveEmbeddedTable<ScreenItem>("ScreenItem");
            });
        }

        private static void SaveEmbeddedTable<T>(string table) where T : class, new()
        {
            try
            {
                if (Modules.DataCache.GetItems<T>()?.Any() == true)
                    return;

                var assembly = Modules.CoreAssembly;
                var bytes = ModulesUtils.GetEmbeddedResourceFromPath(assembly, $"{assembly.GetName().Name}.OfflineJson.EmbeddedCms_{table}.json");
                if (bytes == null)
                    return;

                var rows = JsonConvert.DeserializeObject<ListResponse<T>>(Encoding.UTF8.GetString(bytes))?.List;
                if (rows != null && rows.Any())
                    Modules.DataCache.SaveItems(rows, false);
            }
            catch (Exception e)
            {
                AppData.TrackError(e);
            }
        }

        #endregion

        #region Navigation

        public Task NavigateTomain(bool skipWhatsNew) => LoginController.NavigateToMain(skipWhatsNew);

        public Task DoNavigate(Type viewModelType) => LoginController.DoNavigate(viewModelType);

        /// <summary>
        /// The app-control check of the start, also run after the PIN.
        /// </summary>
        public Task<bool> CheckToggleNavigations(object sender = null) => LoginController.CheckToggleNavigations();

        /// <summary>
        /// Shows the current app-control notice.
        /// </summary>
        public Task NavigateToAppControl()
        {
            var appControl = AppCore.AppControl;
            if (appControl == null)
                return Task.CompletedTask;

            return NavigationService.ClearStackAndContinueWith(() => NavigationService.Navigate<AppControlViewModel, AppControl>(appControl));
        }

        #endregion
    }
}
