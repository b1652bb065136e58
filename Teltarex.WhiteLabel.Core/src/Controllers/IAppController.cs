/*
 * Contract for the app-wide controller. It covers the lifecycle hooks for start, close, foreground
 * and background, a connectivity check, app expiry and several flags. It also opens error pages
 * and returns their ErrorViewModel, sets the language, navigates, and exposes the OnDataReloaded
 * event.
 */
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using System;
using System.Threading.Tasks;

namespace Teltarex.WhiteLabel.Core.Controllers
{
    public interface IAppController
    {
        event EventHandler OnDataReloaded;

        bool IsTryingToActivate { get; set; }

        bool HasOpenedAllowedUrl { get; set; }

        bool IsOpenedViaOtherInstance { get; set; }

        /// <summary>
        /// The version that has been used to save application data.
        /// </summary>
        int SavedDatabaseVersion { get; set; }

        bool HasAskedRating { get; set; }

        bool ScreenshotsEnabled { get; set; }

        bool ShouldShowExpiredScreen { get; }

        bool IsInForeGround { get; }

        Task CheckConnectivity();

        Task<ErrorViewModel> OpenNoConnectionPage();

        Task<ErrorViewModel> Open423ErrorPage();

        Task<ErrorViewModel> OpenReRegisterPage();

        Task<ErrorViewModel> OpenCorruptPage();

        void OnEnterForeground();

        void OnEnterBackground();

        void ReloadData();

        bool IsAppExpired();

        /// <summary>
        /// translations defaults to null, so callers can pass only the url.
        /// </summary>
        void OpenLeaveAppPrompt(string url, LeaveAppOptions translations = null);

        bool WasOpenedRecent();

        void OnApplicationStart();

        void OnApplicationClose();

        Task SaveEmbeddedData();

        void SetStartUpLanguage();

        void SetLanguage(string languageId);

        /// <summary>
        /// action is nullable, so callers may pass no follow-up action.
        /// </summary>
        Task ShowNoEnglishWarning(Func<Task>? action);

        /// <summary>
        /// Takes the view model as a runtime Type, so callers can choose the target at run time.
        /// </summary>
        Task DoNavigate(Type viewModelType);

        Task NavigateToAppControl();
    }
}
