/*
 * Exercises the app's guided chat-style flows and several screens reached from the start, through
 * the shared AppHost test harness. Each test puts the app into a demo state, navigates or runs a
 * command, reads the resulting view model back from AppHost, and asserts on its items or on
 * controller state. Most tests clean up in a finally block by closing the view models they opened.
 * Where a test switched to the debug demo, it returns to the shown demo, so the next test starts
 * from the same screen. Many commands run through AppHost.OnMain, and several conditions copy live
 * item collections with ToArray before querying them.
 */
using MvvmCross;
using Microsoft.Maui.Networking;
using Teltarex.WhiteLabel.Core;
using Teltarex.WhiteLabel.Core.BL.Messages;
using Teltarex.WhiteLabel.Core.BL.Messages.Chat;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Teltarex.WhiteLabel.Core.ViewModels.InputRequests;
using Zaldenia.Core;
using Zaldenia.Core.ViewModels;
using Bot = Teltarex.WhiteLabel.Core.ViewModels.ChatBot;
using Onboarding = Teltarex.WhiteLabel.Core.ViewModels.Onboarding;
using Transport = Teltarex.WhiteLabel.Core.ViewModels.PatientTransport;

namespace WhiteLabel.Tests
{
    /// <summary>The guided flows (chatbot, patient transport, live chat) and the start's side screens.</summary>
    public class FlowTests
    {
        /// <summary>
        /// Returns the flow's most recently opened input when it is of type T, and null otherwise,
        /// including when no input is open at all. Callers hand it to WaitFor, so the result stays
        /// null until the wanted kind of input is the last one open.
        /// </summary>
        private static T LastInput<T>(Teltarex.WhiteLabel.Core.Controllers.Contracts.IFlowController flow) where T : class
            => flow.OpenInputs.LastOrDefault() as T;

        [Fact]
        public async Task Chatbot_greets_with_topics_answers_a_tapped_topic_and_closes()
        {
            await AppHost.DebugDemo();
            try
            {
                await AppHost.Navigation.Navigate<Bot.ChatViewModel>();
                // The screen condition requires at least one ButtonMessage. If the assertion
                // fails, its message lists HasError and the type name of every item, showing what
                // arrived instead.
                var chat = await AppHost.Screen<Bot.ChatViewModel>(c => c.Items.OfType<ButtonMessage>().Any());
                Assert.True(chat.Items.OfType<ButtonMessage>().Any(), chat.HasError + " " + string.Join(", ", chat.Items.Select(i => i.GetType().Name)));

                await AppHost.Tap(chat.Items);
                // An answer counts only as an HtmlMessage placed after the first item whose exact
                // type is Message. SkipWhile drops everything before that Message and Skip(1)
                // drops the Message itself. Example: items [Button, Message, Html] pass, while
                // [Html, Button, Message] do not, because the earlier HtmlMessage is skipped. A
                // subclass of Message does not stop the skipping, since GetType is compared
                // exactly.
                var answered = await AppHost.WaitFor(() => chat.Items.ToArray().SkipWhile(m => m.GetType() != typeof(Message)).Skip(1).OfType<HtmlMessage>().Any(), ok => ok);
                Assert.True(answered, string.Join(", ", chat.Items.Select(i => i.GetType().Name)));

                await AppHost.OnMain(() => chat.C_Close.Execute(null));
                // Closing is confirmed when navigation no longer returns a chat view model. The
                // condition passed to WaitFor is c == null, and the returned value is asserted to
                // be null.
                Assert.Null(await AppHost.WaitFor(() => AppHost.Navigation.GetViewModel<Bot.ChatViewModel>(), c => c == null));
            }
            finally
            {
                // Runs even when an assertion fails, so a half-finished chat does not stay open
                // for later tests.
                await AppHost.CloseAll(typeof(Bot.ChatViewModel));
                await AppHost.ShownDemo();
            }
        }

        [Fact]
        public async Task Transport_authorisations_split_into_approved_and_expired_and_open_in_detail()
        {
            await AppHost.ShownDemo();
            // Any overview left over from an earlier run is closed before navigating, so the
            // Screen lookup below returns the newly opened one.
            await AppHost.CloseAll(typeof(Transport.TransportAuthorizations.OverviewViewModel));
            await AppHost.Navigation.Navigate<Transport.TransportAuthorizations.OverviewViewModel>();
            var overview = await AppHost.Screen<Transport.TransportAuthorizations.OverviewViewModel>();
            overview.ViewAppeared();

            // A tab counts as loaded once its Items hold at least one DateListItem. Comparing with
            // == true makes a null Items count as not loaded rather than throwing.
            static bool Loaded(Transport.Common.BaseListViewModel tab) => tab.Items?.OfType<Teltarex.WhiteLabel.Core.BL.Helpers.DateListItem>().Any() == true;
            // Flattens the date groups by joining each DateListItem's ListItems and keeping only
            // TransportAuthorization entries, so other row types never add to the counts.
            static Teltarex.WhiteLabel.Core.BL.API.TransportAuthorization[] Authorisations(Transport.Common.BaseListViewModel tab)
                => tab.Items.OfType<Teltarex.WhiteLabel.Core.BL.Helpers.DateListItem>().SelectMany(d => d.ListItems).OfType<Teltarex.WhiteLabel.Core.BL.API.TransportAuthorization>().ToArray();
            try
            {
                var approved = await AppHost.Screen<Transport.TransportAuthorizations.ApprovedListViewModel>(Loaded);
                var expired = await AppHost.Screen<Transport.TransportAuthorizations.ExpiredListViewModel>(Loaded);

                // The demo data is expected to hold four approved authorisations and exactly one
                // expired one.
                Assert.Equal(4, Authorisations(approved).Length);
                Assert.Single(Authorisations(expired));

                approved.C_ItemTapped.Execute(Authorisations(approved).First());
                Assert.NotNull(await AppHost.Screen<Transport.TransportAuthorizations.DetailViewModel>());
            }
            finally
            {
                // Closes the detail first, then the two lists, then the overview: the reverse of
                // the order in which they were opened.
                await AppHost.CloseAll(typeof(Transport.TransportAuthorizations.DetailViewModel), typeof(Transport.TransportAuthorizations.ApprovedListViewModel),
                    typeof(Transport.TransportAuthorizations.ExpiredListViewModel), typeof(Transport.TransportAuthorizations.OverviewViewModel));
            }
        }

        [Fact]
        public async Task Transport_request_asks_the_questions_and_ends_approved()
        {
            await AppHost.DebugDemo();
            try
            {
            await AppHost.Navigation.Navigate<Transport.RequestViewModel>();
            // The flow is ready once a ButtonMessage is present. Items may still be null at first,
            // hence the == true comparison.
            var request = await AppHost.Screen<Transport.RequestViewModel>(r => r.Items?.OfType<ButtonMessage>().Any() == true);
            await AppHost.Tap(request.Items);
            await AppHost.WaitFor(() => request.Items.ToArray().OfType<RadioOptionsMessage>().Any(), found => found);
            // If the assertion fails, its message lists each item's type and title, so the failure
            // shows what appeared instead of the question.
            Assert.True(request.Items.OfType<RadioOptionsMessage>().Any(), string.Join(", ", request.Items.Select(i => i.GetType().Name + ":" + (i as BaseMessage)?.Title)));
            // The flow controller is kept so that each later input can be fetched from its
            // OpenInputs through LastInput.
            var flow = request.FlowController;
                var insured = request.Items.OfType<RadioOptionsMessage>().Last();
                // Selects the first option of the latest radio question by setting its Value; the
                // tap that follows sends the choice.
                insured.RadioOptions[0].Value = true;
                await AppHost.Tap(request.Items);

                // This tap gets a condition that ignores its argument and requires more than one
                // ButtonMessage with a command to be present.
                await AppHost.Tap(request.Items, b => request.Items.OfType<ButtonMessage>().Count(x => x.Command != null) > 1);
                var date = await AppHost.WaitFor(() => LastInput<DateInputViewModel>(flow));
                // The date is set seven days from today, so it lies in the future on whatever day
                // the test runs.
                date.DateInput = DateTime.Today.AddDays(7);
                await AppHost.OnMain(() => date.C_Send.Execute(null));

                var address = await AppHost.WaitFor(() => LastInput<AddressInputViewModel>(flow));
                // An empty zip code is sent first and must be refused with either validation flag
                // set. The form is then filled with a zip code and house number and sent again.
                address.ZipCode = "";
                await AppHost.OnMain(() => address.C_Send.Execute(null));
                Assert.True(address.HasValidationError || address.HasZipCodeValidationError);
                address.ZipCode = "1234AB";
                address.HouseNumber = "10";
                await AppHost.OnMain(() => address.C_Send.Execute(null));

                var place = await AppHost.WaitFor(() => LastInput<PointOfInterestInputViewModel>(flow));
                place.Input = "zieken";
                // The first search result is tapped once HasSearchResults is true. Only this wait
                // passes a third argument, 40.
                await AppHost.WaitFor(() => place.HasSearchResults, found => found, 40);
                await AppHost.OnMain(() => place.C_ItemTapped.Execute(place.SearchResults.First()));
                // Tapping a result may already complete the input. Only if the place is still
                // among the open inputs is it sent explicitly.
                if (flow.OpenInputs.Contains(place)) await AppHost.OnMain(() => place.C_Send.Execute(null));

                // Yields null while the place input is still open, and afterwards the last
                // ButtonMessage. The next tap therefore happens only after the place step has
                // closed and a button exists.
                await AppHost.WaitFor(() => flow.OpenInputs.Contains(place) ? null : request.Items.ToArray().OfType<ButtonMessage>().LastOrDefault());
                await AppHost.Tap(request.Items);
                var phone = await AppHost.WaitFor(() => LastInput<PhoneNumberInputViewModel>(flow));
                // A number starting with 1 must fail validation; the same digits with a leading 0
                // are sent next.
                phone.Input = "1612345678";
                await AppHost.OnMain(() => phone.C_Send.Execute(null));
                Assert.True(phone.HasValidationError);
                phone.Input = "0612345678";
                await AppHost.OnMain(() => phone.C_Send.Execute(null));

                // The notice is matched against the translated text of the approved-status key,
                // not against a literal title.
                var approved = "Flows_PatientTransportFlow_Status_Approved".Translate();
                Assert.NotNull(await AppHost.WaitFor(() => request.Items.ToArray().OfType<NoticeMessage>().FirstOrDefault(n => n.Title == approved)));
            }
            finally
            {
                await AppHost.CloseAll(typeof(Transport.RequestViewModel));
                await AppHost.ShownDemo();
            }
        }

        /// <summary>
        /// Runs once for each page type. Both pages are expected to open as an HtmlViewModel.
        /// </summary>
        [Theory]
        [InlineData(typeof(Transport.ContactViewModel))]
        [InlineData(typeof(Transport.TermsViewModel))]
        public async Task Transport_contact_line_and_terms_show_their_text(Type page)
        {
            await AppHost.ShownDemo();
            await AppHost.CloseAll(page);
            await AppHost.Navigation.Navigate(page);
            // The page counts as shown when DisplayHtml is non-empty. A null page or null html
            // turns the ?. chain into null, and null > 0 is false in C#, so the condition fails
            // until text is present.
            var opened = await AppHost.WaitFor(() => AppHost.Navigation.GetViewModel(page) as HtmlViewModel, p => p?.DisplayHtml?.Length > 0);
            // Closed before the assertion, so a failing assert does not leave the page open; this
            // test has no finally block.
            await AppHost.CloseAll(page);
            Assert.NotNull(opened);
        }

        [Fact]
        public async Task After_main_the_app_asks_once_for_notifications_and_yes_turns_them_on()
        {
            await AppHost.ShownDemo();
            var notifications = NotificationController.Instance;
            try
            {
                // Resets both flags on the NotificationController singleton, so the question is
                // due again and notifications start out disabled.
                notifications.ShowedNotificationDialog = false;
                notifications.NotificationsEnabled = false;
                var main = await AppHost.DebugDemo();
                // DebugDemo returns the main view model; the question dialog is expected after its
                // ViewAppeared is called.
                main.ViewAppeared();

                // The question is identified as the dialog with exactly two commands. The second
                // command, at index 1, is executed as the yes answer.
                var ask = await AppHost.Screen<DialogViewModel>(d => d.Commands.Count == 2);
                ask.Commands[1].Execute(null);

                Assert.True(await AppHost.WaitFor(() => notifications.NotificationsEnabled, on => on));
                Assert.True(notifications.ShowedNotificationDialog);
            }
            finally
            {
                await AppHost.CloseAll(typeof(DialogViewModel));
                await AppHost.ShownDemo();
            }
        }

        [Fact]
        public async Task Push_for_the_live_chat_opens_it_after_the_dialog_when_the_app_is_open()
        {
            await AppHost.ShownDemo();
            var chatType = typeof(Teltarex.WhiteLabel.Core.ViewModels.AppChat.ChatViewModel);
            await AppHost.CloseAll(chatType);
            try
            {
                // The push carries the action APPCHAT in its Data. Its Title is reused below to
                // find the matching dialog.
                var push = new Zaldenia.Core.BL.Notification
                {
                    Title = "Nieuw bericht",
                    Body = "Er is een nieuw bericht in de chat",
                    Data = new Dictionary<string, string> { ["action"] = "APPCHAT" },
                };
                await NotificationController.Instance.ProcessNotificationWithDialog(push);
                var dialog = await AppHost.Screen<DialogViewModel>(d => d.Title == push.Title);
                // While the dialog is showing, the chat must not be open yet.
                Assert.Null(AppHost.Navigation.GetViewModel(chatType));
                // The dialog's last command is the one expected to open the chat.
                await AppHost.OnMain(() => dialog.Commands.Last().Execute(null));

                Assert.NotNull(await AppHost.WaitFor(() => AppHost.Navigation.GetViewModel(chatType)));
            }
            finally
            {
                await AppHost.CloseAll(typeof(DialogViewModel), chatType);
            }
        }

        [Fact]
        public async Task Without_internet_a_link_shows_the_no_connection_page()
        {
            await AppHost.ShownDemo();
            try
            {
                // Reports no network access; the finally block sets it back to Internet, so later
                // tests run online.
                Connectivity.SetNetworkAccess(NetworkAccess.None);
                // An app link to the profiel path of the app-link domain is handed to the URL
                // controller, with true as the second argument.
                await AppUrlController.Instance.OnRequestReceived(Teltarex.WhiteLabel.Core.Common.Constants.APP_LINK_DOMAIN_WLA + "profiel", true);

                var error = await AppHost.Screen<ErrorViewModel>(e => e.ErrorType == ErrorType.NoInternet);
                Assert.Equal("Common_NoConnection_Title".Translate(), error.HtmlTitle);
            }
            finally
            {
                Connectivity.SetNetworkAccess(NetworkAccess.Internet);
                // The profile detail is closed as well, in case the link opened it.
                await AppHost.CloseAll(typeof(ErrorViewModel), typeof(Teltarex.WhiteLabel.Core.ViewModels.Profile.DetailViewModel));
            }
        }

        [Fact]
        public async Task Wizard_start_opens_the_terms_and_accepting_them_logs_the_relation_number_and_opens_the_login()
        {
            var main = await AppHost.ShownDemo();
            var log = Mvx.IoCProvider.Resolve<LogController>();
            try
            {
                // Logging of the relation number is switched off first, so the final assertion
                // shows that accepting the terms switched it on.
                log.SetLogRelationNumber(false);
                await AppHost.OnMain(() => main.C_LeaveDemoModus.Execute(null));
                // The wizard counts as ready only once C_StartApp can execute.
                var wizard = await AppHost.Screen<Onboarding.WizardViewModel>(w => w.C_StartApp.CanExecute(null));
                await AppHost.OnMain(() => wizard.C_StartApp.Execute(null));
                var terms = await AppHost.Screen<Onboarding.TermsViewModel>(t => t.C_Accept != null);
                await AppHost.OnMain(() => terms.C_Accept.Execute(null));

                Assert.NotNull(await AppHost.Screen<Onboarding.PortalViewModel>());
                Assert.True(log.LogRelationNumber);
            }
            finally
            {
                await AppHost.CloseAll(typeof(Onboarding.PortalViewModel), typeof(Onboarding.TermsViewModel));
            }
        }

        [Fact]
        public async Task Log_settings_start_at_dont_log_and_the_choice_sticks()
        {
            await AppHost.ShownDemo();
            var log = Mvx.IoCProvider.Resolve<LogController>();
            try
            {
                await AppHost.Navigation.Navigate<Onboarding.TermsViewModel>();
                var terms = await AppHost.Screen<Onboarding.TermsViewModel>(t => t.C_OpenSettings != null);
                terms.C_OpenSettings.Execute(null);
                // The settings screen is ready once exactly two RadioSectionItems exist. The first
                // is expected to stand for not logging, the second for logging.
                var settings = await AppHost.Screen<Onboarding.LogSettingsViewModel>(s => s.Sections?.OfType<Zaldenia.Core.BL.Sections.RadioSectionItem>().Count() == 2);
                var radios = settings.Sections.OfType<Zaldenia.Core.BL.Sections.RadioSectionItem>().ToArray();
                // Initially logging is off and the first radio is the selected one.
                Assert.False(log.LogRelationNumber);
                Assert.True(radios[0].Value);

                // Selecting the second radio updates the LogController at once and deselects the
                // first, before any continue or save step.
                radios[1].Value = true;
                Assert.True(log.LogRelationNumber);
                Assert.False(radios[0].Value);

                settings.C_Continue.Execute(null);
                Assert.NotNull(await AppHost.Screen<Onboarding.PortalViewModel>());
            }
            finally
            {
                await AppHost.CloseAll(typeof(Onboarding.PortalViewModel), typeof(Onboarding.LogSettingsViewModel), typeof(Onboarding.TermsViewModel));
            }
        }
    }
}
