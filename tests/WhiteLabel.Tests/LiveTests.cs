/*
 * Drives the app through sign-in, logout, PIN entry and session expiry against the gateway and CMS
 * stubs, asserting on LoginController's singleton state and on the screen dump. The helpers chain:
 * LogOut opens the profile by app link and confirms the logout, which leaves the PIN screen.
 * SignInAgain continues from the expired screen by creating the PIN twice and waits for a main
 * view model other than the earlier one. The tests share one app and its state, so each starts
 * with AppHost.SignIn, and the inactivity test resets the CMS in a finally block. The last test
 * calls ValidateSamlArtResponse directly with built answers and checks the error each maps to.
 */
using System.Net.Http;
using System.Text.Json.Nodes;
using MvvmCross;
using Teltarex.WhiteLabel.Core;
using Teltarex.WhiteLabel.Core.Common;
using Constants = Teltarex.WhiteLabel.Core.Common.Constants;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.ViewModels.Security;
using Onboarding = Teltarex.WhiteLabel.Core.ViewModels.Onboarding;
using Profile = Teltarex.WhiteLabel.Core.ViewModels.Profile;

namespace WhiteLabel.Tests
{
    /// <summary>
    /// Live mode: the stand-in user signs in through the gateway stand-in (stubs/Gateway) as the app does,
    /// and main reads that user's records; the PIN locks and unlocks the user.
    /// </summary>
    public class LiveTests
    {
        /// <summary>The stand-in user's account record in the gateway stand-in's data (data/account.json).</summary>
        private static JsonNode Account() => AppHost.GatewayRecords("account")["Account"];

        /// <summary>Main shows the stand-in user's name, as the host prints the screen.</summary>
        private static async Task ShowsUsersName()
        {
            // Quoted to match the dump's printed text; WaitFor polls the dump until the name
            // appears, and Contains then checks the dump it returned.
            var name = $"\"{Account()["Naam"]}\"";
            Assert.Contains(name, await AppHost.WaitFor(Android.App.ActivityHost.DumpScreen, s => s.Contains(name)));
        }

        /// <summary>Logs out on the profile (opened by its link, as the host's "open" does): the splash asks the PIN.</summary>
        private static async Task LogOut()
        {
            // Runs on the main thread and opens the profile by its app link, wherever the app
            // stands; NewTask is needed because the activity is started from the application, not
            // from an activity.
            await AppHost.OnMain(() => Android.App.ActivityHost.StartActivity(Android.App.ActivityHost.Application,
                new Android.Content.Intent(Android.Content.Intent.ActionView, Android.Net.Uri.Parse(Constants.APP_LINK_DOMAIN_WLA + "profiel")).AddFlags(Android.Content.ActivityFlags.NewTask), -1, null));
            var profile = await AppHost.Screen<Profile.DetailViewModel>(p => p.C_Logout != null);
            await AppHost.TapText(profile.C_Logout.Text);
            // The first tap on the logout text opens a dialog; waiting until a dialog exists keeps
            // the second tap, on the dialog's button with the same text, from hitting the profile
            // again.
            await AppHost.WaitFor(() => Android.App.ActivityHost.Dialogs.Count, n => n > 0);
            await AppHost.TapText(profile.C_Logout.Text);
        }

        /// <summary>The expired screen's sign-in and a new PIN, created twice: a new main shows the user's name.</summary>
        private static async Task SignInAgain(Onboarding.ExpiredViewModel expired, Teltarex.WhiteLabel.Core.ViewModels.Common.MainViewModel before)
        {
            await AppHost.TapText(expired.C_Login.Text);
            // The expired session needs a new PIN, entered in Create mode and confirmed in Repeat
            // mode with the same value.
            await AppHost.EnterPin(PincodeMode.Create, AppHost.Pin);
            await AppHost.EnterPin(PincodeMode.Repeat, AppHost.Pin);
            // Comparing with the earlier main tells the new main apart from the one still held
            // from before.
            await AppHost.Screen<Teltarex.WhiteLabel.Core.ViewModels.Common.MainViewModel>(m => m != before);
            await ShowsUsersName();
        }

        [Fact]
        public async Task Signing_in_through_the_gateway_creates_the_pin_and_main_shows_the_users_name()
        {
            await AppHost.SignIn(anew: true);

            // DemoMode.Off together with a set token shows the session came from the gateway
            // sign-in, not from the demo.
            Assert.Equal(DemoMode.Off, LoginController.Instance.DemoModusActive);
            Assert.True(LoginController.Instance.IsUppTokenSet);
            await ShowsUsersName();
        }

        [Fact]
        public async Task Back_from_the_background_main_shows_as_it_was_and_after_the_inactivity_limit_the_sign_in_is_asked_again()
        {
            var main = await AppHost.SignIn();
            // One second away stays under the limit, and the extra 1.5 s gives the resumed app
            // time to react; the same main must still be in front, with no expired screen.
            await AppHost.AwayFor(TimeSpan.FromSeconds(1));
            await Task.Delay(1500);
            Assert.Same(main, (Android.App.ActivityHost.Current as MvvmCross.Platforms.Android.Views.IMvxAndroidView)?.ViewModel);
            Assert.Null(AppHost.Navigation.GetViewModel<Onboarding.ExpiredViewModel>());

            // The limit is the synced setting AppSettings_MaxInactiveTimeInSeconds: two seconds in the CMS stand-in's content for this test.
            using var cms = new HttpClient();
            var translations = AppHost.StandInData("Cms", "content", "translate.json");
            // Only the in-memory copy of translate.json changes: this setting's Text becomes "2".
            // It is then PUT to the CMS stub and re-synced, so the app reads a two-second limit.
            translations.AsArray().Single(t => (string)t["Code"] == "AppSettings_MaxInactiveTimeInSeconds")["Text"] = "2";
            Onboarding.ExpiredViewModel expired;
            try
            {
                (await cms.PutAsync("https://localhost:44380/_stub/content/translate", new StringContent(translations.ToJsonString()))).EnsureSuccessStatusCode();
                await Zaldenia.Core.Modules.GetModule<AppCore>().ReSyncCms();
                // Three seconds away exceeds the two-second limit, so the return shows the expired
                // screen; an executable login command is the wait's sign that the screen is ready.
                await AppHost.AwayFor(TimeSpan.FromSeconds(3));
                expired = await AppHost.Screen<Onboarding.ExpiredViewModel>(e => e.C_Login?.CanExecute(null) == true);
            }
            finally
            {
                (await cms.PostAsync("https://localhost:44380/_stub/reload", null)).EnsureSuccessStatusCode();
                await Zaldenia.Core.Modules.GetModule<AppCore>().ReSyncCms();
            }

            // Signing in again sits outside the try, so the CMS is already reset when it runs.
            await SignInAgain(expired, main);
        }

        [Fact]
        public async Task Logging_out_locks_the_app_a_wrong_pin_is_refused_and_the_right_one_opens_main()
        {
            var main = await AppHost.SignIn();
            await LogOut();

            // One wrong PIN gives a danger toast and counts one attempt while the user stays
            // logged out; the right PIN after it still opens a new main.
            await AppHost.EnterPin(PincodeMode.Validate, "13579");
            var code = await AppHost.Screen<CodeViewModel>(c => c.Toast != null);
            Assert.Equal(NoticeType.Danger, code.Toast.NoticeType);
            Assert.Equal(1, LoginController.Instance.LoginAttempts);
            Assert.False(LoginController.Instance.IsLoggedIn);

            await AppHost.EnterPin(PincodeMode.Validate, AppHost.Pin);
            await AppHost.Screen<Teltarex.WhiteLabel.Core.ViewModels.Common.MainViewModel>(m => m != main);
            await ShowsUsersName();
        }

        [Fact]
        public async Task Too_many_wrong_pins_remove_the_user()
        {
            await AppHost.SignIn();
            await LogOut();

            // Constants.MaxLoginAttempts wrong entries in a row reach the limit: the blocked
            // screen follows, and the user and the token are gone.
            for (var i = 0; i < Constants.MaxLoginAttempts; i++)
                await AppHost.EnterPin(PincodeMode.Validate, "13579");

            Assert.NotNull(await AppHost.Screen<BlockedViewModel>());
            Assert.Null(await LoginController.Instance.GetUser());
            Assert.False(LoginController.Instance.IsUppTokenSet);
        }

        [Fact]
        public async Task A_start_without_the_gateway_session_offers_the_sign_in_again_after_the_pin()
        {
            var main = await AppHost.SignIn();
            // A new start: the splash asks the PIN, and the MAG client, which keeps its session in memory only, has none.
            await AppHost.OnMain(() => LoginController.SoftLogoutAndClearStack());
            await AppHost.Screen<CodeViewModel>(c => c.Mode == PincodeMode.Validate);
            await Mvx.IoCProvider.Resolve<MagController>().Reset();

            await AppHost.EnterPin(PincodeMode.Validate, AppHost.Pin);
            await SignInAgain(await AppHost.Screen<Onboarding.ExpiredViewModel>(e => e.C_Login?.CanExecute(null) == true), main);
        }

        [Fact]
        public async Task A_cancelled_sign_in_ends_on_the_portal_error_page_with_its_error_number()
        {
            var portal = await AppHost.Portal();
            try
            {
                using var gateway = new HttpClient();
                (await gateway.PostAsync(AppHost.Gateway + "/_stub/signin/cancel", null)).EnsureSuccessStatusCode();

                await AppHost.TapText(portal.C_Login.Text);

                var error = await AppHost.Screen<Onboarding.PortalErrorViewModel>();
                // The page body must end with the error's number in parentheses, formatted from
                // AuthorizeError.WebCancelled's integer value, and no user is stored.
                Assert.EndsWith($"({(int)AuthorizeError.WebCancelled})", error.HtmlBody);
                Assert.Null(await LoginController.Instance.GetUser());
            }
            finally
            {
                // Closes the error, portal and terms screens even on failure, so later tests do
                // not start on them.
                await AppHost.CloseAll(typeof(Onboarding.PortalErrorViewModel), typeof(Onboarding.PortalViewModel), typeof(Onboarding.TermsViewModel));
            }
        }

        [Fact]
        public async Task The_DigiD_apps_answer_maps_to_its_error()
        {
            await AppHost.Start();
            var onboarding = await AppHost.WaitFor(() => Mvx.IoCProvider.TryResolve<OnboardingController>(out var c) ? c : null);
            // Check asserts that validation fails and returns its error; its defaults are a
            // non-empty response and an app-to-app URL, so each case changes only the inputs it
            // passes.
            AuthorizeError Check(Teltarex.WhiteLabel.Core.BL.SamlArtResponse parsed, string response = "x", string url = "teltarex-wla-internal://inloggen?app-app=x")
            {
                Assert.False(onboarding.ValidateSamlArtResponse(parsed, response, url, out var error));
                return error;
            }
            Teltarex.WhiteLabel.Core.BL.SamlArtResponse Answer(string error, string artifact = null) => new() { ErrorMessage = error, SamlArt = artifact };

            // An answer with no error and an artifact passes. The failing cases go from all inputs
            // null, to an empty response, to a missing parsed answer, then through the error
            // texts. An unknown text maps to AppParsedResponseError, and an answer with neither
            // error nor artifact maps to AppNoSamlArt.
            Assert.True(onboarding.ValidateSamlArtResponse(Answer(null, "art"), "x", "u", out _));
            Assert.Equal(AuthorizeError.AppUrlNull, Check(null, null, null));
            Assert.Equal(AuthorizeError.AppUrlResponseNull, Check(null, ""));
            Assert.Equal(AuthorizeError.AppParsedResponseNull, Check(null));
            Assert.Equal(AuthorizeError.AppCancelled, Check(Answer("_by_user")));
            Assert.Equal(AuthorizeError.AppDigiDNotActivated, Check(Answer("not_activated")));
            Assert.Equal(AuthorizeError.AppTimeout, Check(Answer("timeout")));
            Assert.Equal(AuthorizeError.AppIconMissing, Check(Answer("icon_missing")));
            Assert.Equal(AuthorizeError.AppParsedResponseError, Check(Answer("other")));
            Assert.Equal(AuthorizeError.AppNoSamlArt, Check(Answer(null)));
        }
    }
}
