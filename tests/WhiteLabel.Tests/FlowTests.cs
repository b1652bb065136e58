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
        private static async Task CloseAll(params Type[] types)
        {
            foreach (var type in types)
                while (AppHost.Navigation.GetViewModel(type) is { } open)
                    await AppHost.Navigation.Close(open);
        }

        /// <summary>The persistent demo (debug environment chooser "Demo mode"): the main screen as a user sees it.</summary>
        private static async Task<MainViewModel> DebugDemo()
        {
            await AppHost.Demo();
            LoginController.Instance.DemoModusActive = DemoMode.Debug;
            await LoginController.NavigateToMain(true);
            return await AppHost.Screen<MainViewModel>();
        }

        private static async Task RestorePreview()
        {
            LoginController.Instance.DemoModusActive = DemoMode.Preview;
            await LoginController.NavigateToMain(true);
            await AppHost.Demo();
        }

        private static T LastInput<T>(Teltarex.WhiteLabel.Core.Controllers.Contracts.IFlowController flow) where T : class
            => flow.OpenInputs.LastOrDefault() as T;

        private static async Task Tap(IEnumerable<IMessageItem> items, Func<ButtonMessage, bool> which = null)
        {
            var button = await AppHost.WaitFor(() => items.ToArray().OfType<ButtonMessage>().LastOrDefault(b => which?.Invoke(b) ?? true));
            button.Command.Execute(button);
        }

        [Fact]
        public async Task Chatbot_answers_the_buttons_ends_and_takes_feedback()
        {
            await DebugDemo();
            try
            {
                await AppHost.Navigation.Navigate<Bot.ChatViewModel>();
                var chat = await AppHost.Screen<Bot.ChatViewModel>(c => c.Items.OfType<ButtonMessage>().Any());

                await Tap(chat.Items);
                await AppHost.WaitFor(() => chat.Items.ToArray().Any(m => m is not ButtonMessage && m.GetType().Name.Contains("Chart")), found => found);
                await Tap(chat.Items);
                chat.Input = "Bedankt";
                await AppHost.WaitFor(() => chat.C_SendMessage.CanExecute(null), can => can);
                chat.C_SendMessage.Execute(null);

                var rate = await AppHost.WaitFor(() => LastInput<Bot.InputRequests.FeedbackInputViewModel>(chat.FlowController));
                rate.C_GivePositiveFeedback.Execute(null);
                var feedback = await AppHost.Screen<Bot.FeedbackViewModel>(f => f.C_Send != null);
                feedback.C_Send.Execute(null);
                var result = await AppHost.Screen<Bot.FeedbackResultViewModel>(r => r.C_CloseChat != null);
                result.C_CloseChat.Execute(null);
                Assert.Null(await AppHost.WaitFor(() => AppHost.Navigation.GetViewModel<Bot.ChatViewModel>(), c => c == null));
            }
            finally
            {
                await CloseAll(typeof(Bot.FeedbackResultViewModel), typeof(Bot.FeedbackViewModel), typeof(Bot.ChatViewModel));
                await RestorePreview();
            }
        }

        [Fact]
        public async Task Transport_authorisations_split_into_approved_and_expired_and_open_in_detail()
        {
            await AppHost.Demo();
            await CloseAll(typeof(Transport.TransportAuthorizations.OverviewViewModel));
            await AppHost.Navigation.Navigate<Transport.TransportAuthorizations.OverviewViewModel>();
            var overview = await AppHost.Screen<Transport.TransportAuthorizations.OverviewViewModel>();
            overview.ViewAppeared();

            static bool Loaded(Transport.Common.BaseListViewModel tab) => tab.Items?.OfType<Teltarex.WhiteLabel.Core.BL.Helpers.DateListItem>().Any() == true;
            static Teltarex.WhiteLabel.Core.BL.API.TransportAuthorization[] Authorisations(Transport.Common.BaseListViewModel tab)
                => tab.Items.OfType<Teltarex.WhiteLabel.Core.BL.Helpers.DateListItem>().SelectMany(d => d.ListItems).OfType<Teltarex.WhiteLabel.Core.BL.API.TransportAuthorization>().ToArray();
            try
            {
                var approved = await AppHost.Screen<Transport.TransportAuthorizations.ApprovedListViewModel>(Loaded);
                var expired = await AppHost.Screen<Transport.TransportAuthorizations.ExpiredListViewModel>(Loaded);

                Assert.Equal(4, Authorisations(approved).Length);
                Assert.Single(Authorisations(expired));

                approved.C_ItemTapped.Execute(Authorisations(approved).First());
                Assert.NotNull(await AppHost.Screen<Transport.TransportAuthorizations.DetailViewModel>());
            }
            finally
            {
                await CloseAll(typeof(Transport.TransportAuthorizations.DetailViewModel), typeof(Transport.TransportAuthorizations.ApprovedListViewModel),
                    typeof(Transport.TransportAuthorizations.ExpiredListViewModel), typeof(Transport.TransportAuthorizations.OverviewViewModel));
            }
        }

        [Fact]
        public async Task Transport_request_asks_the_questions_and_ends_approved()
        {
            await AppHost.Demo();
            await CloseAll(typeof(Transport.RequestViewModel));
            await AppHost.Navigation.Navigate<Transport.RequestViewModel>();
            var request = await AppHost.Screen<Transport.RequestViewModel>(r => r.Items?.OfType<RadioOptionsMessage>().Any() == true);
            var flow = request.FlowController;
            try
            {
                var insured = request.Items.OfType<RadioOptionsMessage>().Last();
                insured.RadioOptions[0].Value = true;
                await Tap(request.Items);

                await Tap(request.Items, b => request.Items.OfType<ButtonMessage>().Count(x => x.Command != null) > 1);
                var date = await AppHost.WaitFor(() => LastInput<DateInputViewModel>(flow));
                date.DateInput = DateTime.Today.AddDays(7);
                date.C_Send.Execute(null);

                var address = await AppHost.WaitFor(() => LastInput<AddressInputViewModel>(flow));
                address.ZipCode = "";
                address.C_Send.Execute(null);
                Assert.True(address.HasValidationError || address.HasZipCodeValidationError);
                address.ZipCode = "1234AB";
                address.HouseNumber = "10";
                address.C_Send.Execute(null);

                var place = await AppHost.WaitFor(() => LastInput<PointOfInterestInputViewModel>(flow));
                place.Input = "zieken";
                await AppHost.WaitFor(() => place.HasSearchResults, found => found);
                place.C_ItemTapped.Execute(place.SearchResults.First());
                if (flow.OpenInputs.Contains(place)) place.C_Send.Execute(null);

                await AppHost.WaitFor(() => flow.OpenInputs.Contains(place) ? null : request.Items.ToArray().OfType<ButtonMessage>().LastOrDefault());
                await Tap(request.Items);
                var phone = await AppHost.WaitFor(() => LastInput<PhoneNumberInputViewModel>(flow));
                phone.Input = "1612345678";
                phone.C_Send.Execute(null);
                Assert.True(phone.HasValidationError);
                phone.Input = "0612345678";
                phone.C_Send.Execute(null);

                var approved = "Flows_PatientTransportFlow_Status_Approved".Translate();
                Assert.NotNull(await AppHost.WaitFor(() => request.Items.ToArray().OfType<NoticeMessage>().FirstOrDefault(n => n.Title == approved)));
            }
            finally
            {
                await CloseAll(typeof(Transport.RequestViewModel));
            }
        }

        [Theory]
        [InlineData(typeof(Transport.ContactViewModel))]
        [InlineData(typeof(Transport.TermsViewModel))]
        public async Task Transport_contact_line_and_terms_show_their_text(Type page)
        {
            await AppHost.Demo();
            await CloseAll(page);
            await AppHost.Navigation.Navigate(page);
            var opened = await AppHost.WaitFor(() => AppHost.Navigation.GetViewModel(page) as HtmlViewModel, p => p?.DisplayHtml?.Length > 0);
            await CloseAll(page);
            Assert.NotNull(opened);
        }

        [Fact]
        public async Task Live_chat_in_demo_asks_for_notifications_then_shows_the_history()
        {
            await AppHost.Demo();
            var chatType = typeof(Teltarex.WhiteLabel.Core.ViewModels.AppChat.ChatViewModel);
            await CloseAll(chatType);
            await AppHost.Navigation.Navigate(chatType);
            try
            {
                var chat = (Teltarex.WhiteLabel.Core.ViewModels.AppChat.ChatViewModel)await AppHost.WaitFor(() => AppHost.Navigation.GetViewModel(chatType));
                chat.ViewAppeared();
                var dialog = await AppHost.Screen<DialogViewModel>(d => d.HasCommands);
                dialog.Commands[0].Execute(null);

                Assert.NotNull(await AppHost.WaitFor(() => chat.Items?.ToArray().OfType<HistoryMessage>().FirstOrDefault()));
            }
            finally
            {
                await CloseAll(typeof(DialogViewModel), chatType);
            }
        }

        [Fact]
        public async Task After_main_the_app_asks_once_for_notifications_and_yes_turns_them_on()
        {
            await AppHost.Demo();
            var notifications = NotificationController.Instance;
            try
            {
                notifications.ShowedNotificationDialog = false;
                notifications.NotificationsEnabled = false;
                var main = await DebugDemo();
                main.ViewAppeared();

                var ask = await AppHost.Screen<DialogViewModel>(d => d.Commands.Count == 2);
                ask.Commands[1].Execute(null);

                Assert.True(await AppHost.WaitFor(() => notifications.NotificationsEnabled, on => on));
                Assert.True(notifications.ShowedNotificationDialog);
            }
            finally
            {
                await CloseAll(typeof(DialogViewModel));
                await RestorePreview();
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public async Task Push_for_the_live_chat_opens_it_after_the_dialog_when_the_app_was_open(bool appOpen)
        {
            await AppHost.Demo();
            var chatType = typeof(Teltarex.WhiteLabel.Core.ViewModels.AppChat.ChatViewModel);
            await CloseAll(chatType);
            try
            {
                var push = new Zaldenia.Core.BL.Notification
                {
                    Title = "Nieuw bericht",
                    Body = "Er is een nieuw bericht in de chat",
                    Data = new Dictionary<string, string> { ["action"] = "APPCHAT" },
                };
                if (appOpen)
                {
                    await NotificationController.Instance.ProcessNotificationWithDialog(push);
                    var dialog = await AppHost.Screen<DialogViewModel>(d => d.Title == push.Title);
                    Assert.Null(AppHost.Navigation.GetViewModel(chatType));
                    dialog.Commands.Last().Execute(null);
                }
                else
                {
                    await NotificationController.Instance.ProcessNotification(push);
                }

                Assert.NotNull(await AppHost.WaitFor(() => AppHost.Navigation.GetViewModel(chatType)));
            }
            finally
            {
                await CloseAll(typeof(DialogViewModel), chatType);
            }
        }

        [Fact]
        public async Task Without_internet_a_link_shows_the_no_connection_page()
        {
            await AppHost.Demo();
            try
            {
                Connectivity.SetNetworkAccess(NetworkAccess.None);
                await AppUrlController.Instance.OnRequestReceived(Teltarex.WhiteLabel.Core.Common.Constants.APP_LINK_DOMAIN_WLA + "profiel", true);

                var error = await AppHost.Screen<ErrorViewModel>(e => e.ErrorType == ErrorType.NoInternet);
                Assert.Equal("Common_NoConnection_Title".Translate(), error.HtmlTitle);
            }
            finally
            {
                Connectivity.SetNetworkAccess(NetworkAccess.Internet);
                await CloseAll(typeof(ErrorViewModel), typeof(Teltarex.WhiteLabel.Core.ViewModels.Profile.DetailViewModel));
            }
        }

        [Fact]
        public async Task Accepting_the_terms_logs_the_relation_number_and_opens_the_login()
        {
            await AppHost.Demo();
            var log = Mvx.IoCProvider.Resolve<LogController>();
            try
            {
                log.SetLogRelationNumber(false);
                await AppHost.Navigation.Navigate<Onboarding.TermsViewModel>();
                var terms = await AppHost.Screen<Onboarding.TermsViewModel>(t => t.C_Accept != null);
                terms.C_Accept.Execute(null);

                Assert.NotNull(await AppHost.Screen<Onboarding.PortalViewModel>());
                Assert.True(log.LogRelationNumber);
            }
            finally
            {
                await CloseAll(typeof(Onboarding.PortalViewModel), typeof(Onboarding.TermsViewModel));
            }
        }

        [Fact]
        public async Task Log_settings_start_at_dont_log_and_the_choice_sticks()
        {
            await AppHost.Demo();
            var log = Mvx.IoCProvider.Resolve<LogController>();
            try
            {
                await AppHost.Navigation.Navigate<Onboarding.TermsViewModel>();
                var terms = await AppHost.Screen<Onboarding.TermsViewModel>(t => t.C_OpenSettings != null);
                terms.C_OpenSettings.Execute(null);
                var settings = await AppHost.Screen<Onboarding.LogSettingsViewModel>(s => s.Sections?.OfType<Zaldenia.Core.BL.Sections.RadioSectionItem>().Count() == 2);
                var radios = settings.Sections.OfType<Zaldenia.Core.BL.Sections.RadioSectionItem>().ToArray();
                Assert.False(log.LogRelationNumber);
                Assert.True(radios[0].Value);

                radios[1].Value = true;
                Assert.True(log.LogRelationNumber);
                Assert.False(radios[0].Value);

                settings.C_Continue.Execute(null);
                Assert.NotNull(await AppHost.Screen<Onboarding.PortalViewModel>());
            }
            finally
            {
                await CloseAll(typeof(Onboarding.PortalViewModel), typeof(Onboarding.LogSettingsViewModel), typeof(Onboarding.TermsViewModel));
            }
        }
    }
}
