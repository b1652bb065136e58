using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.Attributes;
using Teltarex.WhiteLabel.Core.BL;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.BL.Helpers.Vaults;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.SAL.BL;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Zaldenia.Core;
using MvvmCross;
using Newtonsoft.Json;
using ZaldeniaSecureStorage = Zaldenia.Core.DAL.SecureStorage;

namespace Teltarex.WhiteLabel.Core.Controllers
{
    /// <summary>
    /// The local user of the app: creating, reading and deleting it, the PIN that unlocks it, the
    /// demo mode it runs in, and the navigation around logging in and out.
    /// </summary>
    public class LoginController : BaseController
    {
        private const string AccessKey = "WhiteLabelAccess";
        private const string DemoModeKey = "DemoModusActive";

        /// <summary>
        /// The registered controller.
        /// </summary>
        public static LoginController Instance => Mvx.IoCProvider.Resolve<LoginController>();

        private static Zaldenia.Core.Services.IZaldeniaNavigationService Navigation
            => Mvx.IoCProvider.Resolve<Zaldenia.Core.Services.IZaldeniaNavigationService>();

        /// <summary>
        /// The demo mode; kept in the preferences so a persistent demo (Debug) is applied again at
        /// the next start and a one-time demo can be wiped there.
        /// </summary>
        public DemoMode DemoModusActive
        {
            get => (DemoMode)Settings.Get(DemoModeKey, (int)DemoMode.Off);
            set => Settings.Set(DemoModeKey, (int)value);
        }

        /// <summary>
        /// True after the PIN (or a completed login) unlocked the user in this run of the app.
        /// </summary>
        public bool IsLoggedIn { get; set; }

        /// <summary>
        /// Wrong PINs entered since the last successful one.
        /// </summary>
        public int LoginAttempts { get; private set; }

        /// <summary>
        /// True when access values (the UPP token under a PIN) are stored.
        /// </summary>
        public bool IsUppTokenSet => Settings.Get(AccessKey + "_Set", false);

        #region User

        public Task<User> GetUser() => ZaldeniaSecureStorage.Get<User>();

        public static async Task<User> CreateUser()
        {
            var user = new User { DemoMode = Instance.DemoModusActive != DemoMode.Off };
            await SaveUser(user);
            return user;
        }

        public static Task SaveUser(User user) => ZaldeniaSecureStorage.Save(user);

        public async Task DeleteUser()
        {
            await ZaldeniaSecureStorage.Delete<User>();
            await ZaldeniaSecureStorage.Delete(AccessKey);
            Settings.Set(AccessKey + "_Set", false);
            LoginAttempts = 0;
            IsLoggedIn = false;
        }

        #endregion

        #region Access values

        /// <summary>
        /// The stored access values when the PIN matches; null otherwise.
        /// </summary>
        public async Task<UppVault> GetAccessValues(string pin)
        {
            var json = await ZaldeniaSecureStorage.Get(AccessKey);
            if (string.IsNullOrWhiteSpace(json))
                return null;

            var stored = JsonConvert.DeserializeObject<StoredAccess>(json);
            if (stored == null || stored.PinHash != HashPin(pin, stored.Salt))
                return null;

            return new UppVault(stored.UppToken) { Pin = pin };
        }

        /// <summary>
        /// Stores the access values under access.Pin; a set OldPin must match the stored PIN.
        /// </summary>
        public async Task SetAccessValues(UppVault access)
        {
            if (access == null || string.IsNullOrWhiteSpace(access.Pin))
                throw new ArgumentException("A PIN is needed to store the access values", nameof(access));

            if (!string.IsNullOrWhiteSpace(access.OldPin) && IsUppTokenSet && await GetAccessValues(access.OldPin) == null)
                throw new UnauthorizedAccessException("The old PIN does not match");

            var salt = Convert.ToBase64String(RandomNumberGenerator.GetBytes(16));
            var stored = new StoredAccess { Salt = salt, PinHash = HashPin(access.Pin, salt), UppToken = access.UppToken };
            await ZaldeniaSecureStorage.Save(AccessKey, JsonConvert.SerializeObject(stored));
            Settings.Set(AccessKey + "_Set", true);
        }

        private static string HashPin(string pin, string salt)
        {
            var bytes = SHA256.HashData(Encoding.UTF8.GetBytes(salt + ":" + (pin ?? string.Empty)));
            return Convert.ToBase64String(bytes);
        }

        private class StoredAccess
        {
            public string Salt { get; set; }
            public string PinHash { get; set; }
            public string UppToken { get; set; }
        }

        #endregion

        #region Login and logout

        /// <summary>
        /// Unlocks the user with the PIN. With an uppToken (first login on this device) the access
        /// values are stored under the PIN first. After MaxLoginAttempts wrong PINs the user and
        /// its data are removed.
        /// </summary>
        public async Task<DataResponse> Login(string pin, string uppToken = null, bool onboarding = false)
        {
            var response = new DataResponse();

            if (!string.IsNullOrWhiteSpace(uppToken))
                await SetAccessValues(new UppVault(uppToken, onboarding) { Pin = pin });

            var access = await GetAccessValues(pin);
            // The persistent demo's user (environment chooser) has no access values of its own: any PIN unlocks it.
            if ((access != null && access.IsValid) || (DemoModusActive == DemoMode.Debug && !IsUppTokenSet))
            {
                LoginAttempts = 0;
                IsLoggedIn = true;
                // From now on inactivity counts: too long away and the PIN is asked again.
                GetService<ITimerService>()?.ActivateTimer();
                response.Type = DataResponseType.Success;
                response.Action = DataResponseAction.Succes;
                return response;
            }

            LoginAttempts++;
            response.StatusCode = 403;
            response.Action = DataResponseAction.NoAccess;
            response.Message = "Common_InvalidPin_403".Translate();

            if (LoginAttempts >= Constants.MaxLoginAttempts)
            {
                // Too many wrong PINs: the user and its data are removed, so the app has to be
                // registered again; the blocked screen says so when the app has one.
                response.Action = DataResponseAction.UserBlocked;
                response.Message = "Common_Pincode423_RegistrationBlocked".Translate();
                await AppCore.DeleteAllUserData();
                var blocked = AppData.GetBlockedViewModelType();
                await Navigation.ClearStackAndContinueWith(() => blocked != null ? Navigation.Navigate(blocked) : Navigation.Navigate<SplashViewModel>());
            }

            return response;
        }

        /// <summary>
        /// After the sign-in at the gateway: a new PIN is chosen, which stores the access values and
        /// unlocks the user, then the main screen opens. Data cached before the sign-in (asked without
        /// a gateway session, so failed) is dropped, as a start does.
        /// </summary>
        public static async Task OnLoginCompleted()
        {
            var controller = Instance;
            await AppCore.ClearAllCacheData();
            if (await controller.GetUser() == null)
                await CreateUser();

            var uppToken = Utils.GenerateRandomKey(64);
            var helper = new CodeHelper(PincodeMode.Create, false)
            {
                Completion = async pin =>
                {
                    await controller.Login(pin, uppToken, true);
                    await NavigateToMain(false);
                },
            };
            await OpenLoginPage(helper);
        }

        /// <summary>
        /// Opens the PIN screen; without a helper it asks the PIN of the stored user and then opens
        /// the main screen. The gateway session lives only in the MAG client's memory (MemoryStorage):
        /// when the user has none, as after a new start, the expired screen offers the sign-in again.
        /// </summary>
        public static Task OpenLoginPage(CodeHelper helper)
        {
            var controller = Instance;
            helper ??= new CodeHelper(PincodeMode.Validate, false)
            {
                ValidateFunction = async pin => (await controller.Login(pin)).IsSucces,
                Completion = _ => controller.DemoModusActive == DemoMode.Off && !controller.GetService<MagController>().IsAuthenticated
                    ? controller.DoNavigate(AppData.GetExternalViewModel(ExternalViewModelType.LoginExpired))
                    : NavigateToMain(false),
            };

            var codeViewModelType = AppData.GetCodeViewModelType();
            if (codeViewModelType == null)
                throw new InvalidOperationException("No view model carries the CodeViewModel attribute");

            return Navigation.ClearStackAndContinueWith(() => Navigation.Navigate(codeViewModelType, helper));
        }

        /// <summary>
        /// Opens the main screen on an empty stack; unless skipWhatsNew is set, a pending update
        /// notice is shown first.
        /// </summary>
        public static async Task NavigateToMain(bool skipWhatsNew)
        {
            var navigation = Navigation;
            var whatsNew = AppData.GetExternalViewModel(ExternalViewModelType.WhatsNew);
            if (!skipWhatsNew && AppCore.UpdateInfo != null && whatsNew != null)
            {
                await navigation.ClearStackAndContinueWith(() => navigation.Navigate(whatsNew));
                return;
            }

            await navigation.ClearStackAndContinueWith(() => navigation.Navigate<MainViewModel>());
        }

        /// <summary>
        /// Opens the given start screen on an empty stack.
        /// </summary>
        public Task DoNavigate(Type viewModelType)
        {
            if (viewModelType == null)
                return Task.CompletedTask;

            return Navigation.ClearStackAndContinueWith(() => Navigation.Navigate(viewModelType));
        }

        /// <summary>
        /// Shows the app-control notice from the CMS when there is one. Returns true when the start
        /// must stop there: a blocking notice, or a notice that is shown now (once per run) and
        /// continues to the start again.
        /// </summary>
        public async Task<bool> CheckToggleNavigations()
        {
            var appControl = AppCore.AppControl;
            if (appControl == null || appControl.Type == AppControlType.Unkown)
                return false;

            var blocking = appControl.Type is AppControlType.Blocked or AppControlType.MandatoryUpdate or AppControlType.Offline;
            if (!blocking)
            {
                if (ShownAppControl == appControl)
                    return false;
                ShownAppControl = appControl;
                appControl.ViewType ??= typeof(SplashViewModel);
            }

            await GetService<IAppController>().NavigateToAppControl();
            return true;
        }

        private static AppControl ShownAppControl { get; set; }

        /// <summary>
        /// Locks the app again: the user stays stored and the PIN is asked again; a demo user and
        /// its data are removed. With restart the app starts over at the splash screen, otherwise
        /// the current screen stays (the expired screen offers the login itself).
        /// </summary>
        public async Task SoftLogout(bool restart = false)
        {
            IsLoggedIn = false;
            GetService<ITimerService>()?.StopTimer();

            if (DemoModusActive != DemoMode.Off)
            {
                await AppCore.DeleteAllUserData();
            }

            if (restart)
                await Navigation.ClearStackAndContinueWith(() => Navigation.Navigate<SplashViewModel>());
        }

        /// <summary>
        /// Logs out from the screens the user chose it on and starts over at the splash screen.
        /// </summary>
        public static Task SoftLogoutAndClearStack() => Instance.SoftLogout(true);

        /// <summary>
        /// Removes the user and its data and starts over at the splash screen.
        /// </summary>
        public static async Task LogoutAndClearStack()
        {
            await AppCore.DeleteAllUserData();
            await Navigation.ClearStackAndContinueWith(() => Navigation.Navigate<SplashViewModel>());
        }

        #endregion
    }
}
