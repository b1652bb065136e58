/*
 * These tests drive app links through AppUrlController, prefixing each path with the app-link
 * domain, and then check which screen the navigation shows. A screen test shows the demo and
 * closes any leftover copy of the expected screen first. It then opens the link, waits for the
 * screen, and closes it again before asserting, so a failed assertion leaves nothing behind for
 * later tests. Tab links are checked through the presentation hints the navigation service raises,
 * because the main screen stays in place. Other tests check the action the controller reports.
 */
using MvvmCross;
using MvvmCross.Navigation;
using MvvmCross.Navigation.EventArguments;
using MvvmCross.Presenters.Hints;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Controllers;

namespace WhiteLabel.Tests
{
    /// <summary>
    /// App links (the app scheme) reach the URL controllers of Teltarex.WhiteLabel.Core and its Core parts through AppUrlController:
    /// Main/Common/Financial/ChatBot/AppChat/Declarations/Insurance/PatientTransport AppUrlController.
    /// </summary>
    public class DeepLinkTests
    {
        /// <summary>
        /// Builds the full link from the domain constant plus the path, so "faq" becomes that
        /// domain directly followed by "faq"; callers get the controller's event args, whose
        /// Success and Action the tests assert on.
        /// </summary>
        private static Task<AppUrlEventArgs> Open(string path)
            => AppUrlController.Instance.OnRequestReceived(Constants.APP_LINK_DOMAIN_WLA + path, true);

        /// <summary>
        /// Returns the instance found before closing. The callers here await this only for its
        /// closing and ignore the result.
        /// </summary>
        private static async Task<object> Close(Type viewModelType)
        {
            // The lookup has to come before CloseAll, since afterwards the screen is gone.
            var found = AppHost.Navigation.GetViewModel(viewModelType);
            await AppHost.CloseAll(viewModelType);
            return found;
        }

        [Theory]
        [InlineData("profiel", typeof(Teltarex.WhiteLabel.Core.ViewModels.Profile.DetailViewModel))]
        [InlineData("correspondentie", typeof(Teltarex.WhiteLabel.Core.ViewModels.Messages.ListViewModel))]
        [InlineData("instellingen/taal", typeof(Teltarex.WhiteLabel.Core.ViewModels.More.LanguageViewModel))]
        [InlineData("instellingen/schermbeveiliging", typeof(Teltarex.WhiteLabel.Core.ViewModels.More.ScreenshotViewModel))]
        [InlineData("contact", typeof(Teltarex.WhiteLabel.Core.ViewModels.Pages.DetailViewModel))]
        [InlineData("faq", typeof(Teltarex.WhiteLabel.Core.ViewModels.Pages.DetailViewModel))]
        [InlineData("financieel", typeof(Teltarex.WhiteLabel.Core.ViewModels.Financial.OverviewViewModel))]
        [InlineData("financieel/openstaand", typeof(Teltarex.WhiteLabel.Core.ViewModels.Financial.OverviewViewModel))]
        [InlineData("appchat", typeof(Teltarex.WhiteLabel.Core.ViewModels.AppChat.ChatViewModel))]
        [InlineData("declaraties", typeof(Teltarex.WhiteLabel.Core.Declarations.ViewModels.Declarations.ListViewModel))]
        [InlineData("declaratietips", typeof(Teltarex.WhiteLabel.Core.ViewModels.Declarations.DeclareWizardViewModel))]
        [InlineData("declaraties/indienen", typeof(Teltarex.WhiteLabel.Core.ViewModels.Declarations.DeclareViewModel))]
        [InlineData("declaraties/behandeldatum", typeof(Teltarex.WhiteLabel.Core.ViewModels.Declarations.DateInfoViewModel))]
        [InlineData("zorgpas", typeof(Teltarex.WhiteLabel.Core.ViewModels.Insurance.CareCard.ListViewModel))]
        [InlineData("toestemmingvervoer", typeof(Teltarex.WhiteLabel.Core.ViewModels.PatientTransport.TransportAuthorizations.OverviewViewModel))]
        [InlineData("toestemmingvervoer/beeindigd", typeof(Teltarex.WhiteLabel.Core.ViewModels.PatientTransport.TransportAuthorizations.OverviewViewModel))]
        [InlineData("toestemmingvervoer/aanvragen", typeof(Teltarex.WhiteLabel.Core.ViewModels.PatientTransport.RequestViewModel))]
        [InlineData("vervoerslijn", typeof(Teltarex.WhiteLabel.Core.ViewModels.PatientTransport.ContactViewModel))]
        [InlineData("voorwaardenvervoer", typeof(Teltarex.WhiteLabel.Core.ViewModels.PatientTransport.TermsViewModel))]
        public async Task App_link_opens_its_screen(string path, Type expected)
        {
            await AppHost.ShownDemo();
            // Closing any earlier copy first means the wait below can only be met by a screen this
            // link opened.
            await Close(expected);

            var args = await Open(path);
            // The assertion below requires this to be non-null.
            var opened = await AppHost.WaitFor(() => AppHost.Navigation.GetViewModel(expected));

            // Closing before the assertions keeps the screen from staying open for the next test
            // when an assertion fails.
            await Close(expected);
            Assert.True(args.Success);
            Assert.NotNull(opened);
        }

        [Fact]
        public async Task A_chatbot_link_to_the_live_chat_while_one_is_open_opens_a_new_one()
        {
            await AppHost.ShownDemo();
            await Close(typeof(Teltarex.WhiteLabel.Core.ViewModels.AppChat.ChatViewModel));
            await Open("appchat");
            // This first chat is kept so the next wait can tell a new instance from it.
            var open = await AppHost.WaitFor(() => AppHost.Navigation.GetViewModel<Teltarex.WhiteLabel.Core.ViewModels.AppChat.ChatViewModel>());

            // Opens the same path again, now with the chatbot id query parameter set to 42.
            await Open("appchat?" + Constants.APP_LINK_ACTION_APPCHAT_CHATBOT_ID + "=42");
            // The predicate needs a non-null chat that is not the one already open, so reusing the
            // open chat would never satisfy it.
            var chat = await AppHost.WaitFor(() => AppHost.Navigation.GetViewModel<Teltarex.WhiteLabel.Core.ViewModels.AppChat.ChatViewModel>(), c => c != null && c != open);

            await Close(typeof(Teltarex.WhiteLabel.Core.ViewModels.AppChat.ChatViewModel));
            Assert.NotNull(open);
            Assert.NotNull(chat);
        }

        [Theory]
        [InlineData("zorgkosten", typeof(Teltarex.WhiteLabel.Core.ViewModels.Costs.OverviewViewModel))]
        [InlineData("overzicht", typeof(Teltarex.WhiteLabel.Core.ViewModels.Overview.DetailViewModel))]
        [InlineData("verzekering", typeof(Teltarex.WhiteLabel.Core.ViewModels.Insurance.OverviewViewModel))]
        [InlineData("polis", typeof(Teltarex.WhiteLabel.Core.ViewModels.Insurance.OverviewViewModel))]
        [InlineData("zelfregelen", typeof(Teltarex.WhiteLabel.Core.ViewModels.SelfArrange.DefaultListViewModel))]
        public async Task App_link_to_a_tab_switches_the_main_screen_to_it(string path, Type tab)
        {
            var main = await AppHost.ShownDemo();
            var hints = new List<Type>();
            var navigation = Mvx.IoCProvider.Resolve<IMvxNavigationService>();
            // Records the view model of every page hint, or null for any other hint. The lock
            // guards the list because the event and the wait below may run on different threads.
            EventHandler<ChangePresentationEventArgs> record = (_, e) => { lock (hints) hints.Add((e.Hint as MvxPagePresentationHint)?.ViewModel); };
            navigation.DidChangePresentation += record;
            try
            {
                await Open(path);
                // The predicate seen => seen makes the wait end only once the tab's type has been
                // recorded.
                Assert.True(await AppHost.WaitFor(() => { lock (hints) return hints.Contains(tab); }, seen => seen));
                // Main stays under the tab it switched to.
                Assert.Same(main, AppHost.Navigation.GetViewModel<Teltarex.WhiteLabel.Core.ViewModels.Common.MainViewModel>());
            }
            finally
            {
                // Removing the handler in finally keeps it from recording hints during later
                // tests, even when an assertion throws.
                navigation.DidChangePresentation -= record;
            }
        }

        [Fact]
        public async Task Quick_check_link_opens_nothing_in_the_preview_whose_account_has_it_off()
        {
            await AppHost.ShownDemo();
            var check = typeof(Teltarex.WhiteLabel.Core.ViewModels.Insurance.Check.FlowViewModel);
            await Close(check);

            // The result is kept so the reported action can be checked even though no screen
            // opens.
            var args = await Open("snellecheck");
            // Opening the care card link after it and waiting for its screen gives the quick check
            // link time to have been handled, so the null check below is not made too early.
            await Open("zorgpas");
            await AppHost.WaitFor(() => AppHost.Navigation.GetViewModel<Teltarex.WhiteLabel.Core.ViewModels.Insurance.CareCard.ListViewModel>());

            Assert.Equal(Teltarex.WhiteLabel.Core.AppLinkAction.NavigateInsuranceCheck, args.Action);
            Assert.Null(AppHost.Navigation.GetViewModel(check));
            await Close(typeof(Teltarex.WhiteLabel.Core.ViewModels.Insurance.CareCard.ListViewModel));
        }

        [Theory]
        [InlineData("onbekend")]
        [InlineData("Polis")]
        public async Task Unknown_or_upper_case_path_is_no_action(string path)
        {
            // Only the parsed action is checked here, so the demo is not brought on screen first.
            await AppHost.Demo();
            var args = await Open(path);
            // "Polis" gives no action, though the lower-case "polis" opens a tab in the test
            // above, so path matching is case-sensitive.
            Assert.Equal(Teltarex.WhiteLabel.Core.AppLinkAction.Empty, args.Action);
        }
    }
}
