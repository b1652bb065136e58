/*
 * Drives three conversations in the running demo: the chatbot up to its rating, changing a
 * transport authorisation from its detail screen, and the live chat opened twice. The flows add
 * messages while the test reads them, so items are copied with ToArray before they are queried.
 * Each wait that can time out is followed by an assert whose message lists the items shown. Every
 * test closes its screens in finally with AppHost.CloseAll, so the next test finds the shared app
 * back on main.
 */
using Teltarex.WhiteLabel.Core.BL.Messages;
using Teltarex.WhiteLabel.Core.BL.Messages.Chat;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Teltarex.WhiteLabel.Core.BL.API;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.ViewModels.InputRequests;
using Zaldenia.Core;
using Zaldenia.Core.ViewModels;
using Bot = Teltarex.WhiteLabel.Core.ViewModels.ChatBot;
using Live = Teltarex.WhiteLabel.Core.ViewModels.AppChat;
using Transport = Teltarex.WhiteLabel.Core.ViewModels.PatientTransport;

namespace WhiteLabel.Tests
{
    /// <summary>The chatbot's rating, changing a transport authorisation and the live chat in demo.</summary>
    public class ChatTests
    {
        /// <summary>
        /// Builds the failure text: each item's type name, plus its text for a Message, in list
        /// order.
        /// </summary>
        private static string Shown(IEnumerable<IMessageItem> items)
            => string.Join(", ", items.ToArray().Select(i => i.GetType().Name + (i is Message m ? ":" + m.Text : "")));

        [Fact]
        public async Task Chatbot_takes_a_typed_question_after_the_first_answer_and_a_rating_at_the_end()
        {
            // The chatbot runs in the persistent demo rather than the preview.
            await AppHost.DebugDemo();
            try
            {
                await AppHost.OnMain(() => AppHost.Navigation.Navigate<Bot.ChatViewModel>());
                var chat = await AppHost.Screen<Bot.ChatViewModel>(c => c.Items.OfType<ButtonMessage>().Any());
                // With no filter, Tap uses the last button message, which starts the conversation.
                await AppHost.Tap(chat.Items);
                // WaitFor gives back false after its 20 seconds, so the assert reports the items
                // instead of hanging.
                var offered = await AppHost.WaitFor(() => chat.Items.ToArray().OfType<ButtonMessage>().Any(b => b.Command.Text == "Ja"), found => found);
                Assert.True(offered, Shown(chat.Items));

                const string question = "Hoeveel fysiotherapie heb ik nog?";
                // The input is set and sent in one main-thread step, so the send command reads the
                // question just typed.
                await AppHost.OnMain(() => { chat.Input = question; chat.C_SendMessage.Execute(null); });
                // The user's own message is the one with IsChatBotMessage false.
                var asked = await AppHost.WaitFor(() => chat.Items.ToArray().OfType<Message>().Any(m => !m.IsChatBotMessage && m.Text == question), found => found);
                Assert.True(asked, Shown(chat.Items));
                var replied = await AppHost.WaitFor(() => chat.Items.ToArray().OfType<ButtonMessage>().Any(b => b.Command.Text == "Nee, dat was het"), found => found);
                Assert.True(replied, Shown(chat.Items));

                await AppHost.Tap(chat.Items, b => b.Command.Text == "Nee, dat was het");
                // With no condition, WaitFor waits until the last open input is a
                // FeedbackInputViewModel; the "as" cast gives null for any other input.
                var rating = await AppHost.WaitFor(() => chat.FlowController.OpenInputs.LastOrDefault() as Bot.InputRequests.FeedbackInputViewModel);
                Assert.NotNull(rating);
                // The rating input only comes once the chat state has reached Finished.
                Assert.Equal(ChatViewModelState.Finished, await AppHost.WaitFor(() => chat.State, s => s == ChatViewModelState.Finished));

                // A positive rating leads to the feedback screen, and sending the text leads to
                // the result screen.
                await AppHost.OnMain(() => rating.C_GivePositiveFeedback.Execute(null));
                var feedback = await AppHost.Screen<Bot.FeedbackViewModel>();
                await AppHost.OnMain(() => { feedback.Input = "Duidelijk antwoord"; feedback.C_Send.Execute(null); });
                var result = await AppHost.Screen<Bot.FeedbackResultViewModel>();

                await AppHost.OnMain(() => result.C_CloseChat.Execute(null));
                Assert.Null(await AppHost.WaitFor(() => AppHost.Navigation.GetViewModel<Bot.ChatViewModel>(), c => c == null));
                // Closing the chat from the result screen leaves main at the bottom of the stack.
                Assert.IsType<MainViewModel>(AppHost.Navigation.Stack.FirstOrDefault());
            }
            finally
            {
                // Each listed type is closed until none is open, from the last screen opened back
                // to the chat.
                await AppHost.CloseAll(typeof(Bot.FeedbackResultViewModel), typeof(Bot.FeedbackViewModel), typeof(DialogViewModel), typeof(Bot.ChatViewModel));
            }
        }

        [Fact]
        public async Task Changing_a_transport_authorisation_from_its_detail_asks_the_change_questions_and_ends_pending()
        {
            await AppHost.ShownDemo();
            try
            {
                await AppHost.OnMain(() => AppHost.Navigation.Navigate<Transport.TransportAuthorizations.OverviewViewModel>());
                var overview = await AppHost.Screen<Transport.TransportAuthorizations.OverviewViewModel>();
                // The overview's lists load when its view appears, so ViewAppeared is called as
                // the view would.
                await AppHost.OnMain(overview.ViewAppeared);
                var approved = await AppHost.Screen<Transport.TransportAuthorizations.ApprovedListViewModel>(a => a.Items?.OfType<DateListItem>().Any() == true);
                // Takes the first authorisation across all date groups of the approved list.
                var authorisation = approved.Items.OfType<DateListItem>().SelectMany(d => d.ListItems).OfType<TransportAuthorization>().First();
                await AppHost.OnMain(() => approved.C_ItemTapped.Execute(authorisation));
                var detail = await AppHost.Screen<Transport.TransportAuthorizations.DetailViewModel>(d => d.C_Edit != null);
                Assert.NotNull(detail?.C_Edit);
                await AppHost.OnMain(() => detail.C_Edit.Execute(null));

                var edit = await AppHost.Screen<Transport.EditViewModel>(e => e.Items?.OfType<ButtonMessage>().Any() == true);
                var flow = edit.FlowController;
                // The edit flow works on the authorisation that was tapped.
                Assert.Equal(authorisation.AuthorizationNumber, flow.EditRequest.AuthorizationNumber);
                // The first tap starts the change questions; the second picks the end date as the
                // thing to change.
                await AppHost.Tap(edit.Items);
                await AppHost.Tap(edit.Items, b => b.Command.Text == "De einddatum");

                // The date and the place inputs are each sent as they come, one after the other,
                // in the order the flow asks them.
                var date = await AppHost.WaitFor(() => flow.OpenInputs.LastOrDefault() as DateInputViewModel);
                await AppHost.OnMain(() => date.C_Send.Execute(null));
                var place = await AppHost.WaitFor(() => flow.OpenInputs.LastOrDefault() as PointOfInterestInputViewModel);
                await AppHost.OnMain(() => place.C_Send.Execute(null));

                var pending = "Flows_PatientTransportFlow_Status_Pending".Translate();
                // The pending notice is found by its translated title, so the check follows the
                // app's own text.
                Assert.NotNull(await AppHost.WaitFor(() => edit.Items.ToArray().OfType<NoticeMessage>().FirstOrDefault(n => n.Title == pending)));
                // Tapping the last button ends the flow and closes the edit screen.
                await AppHost.Tap(edit.Items);
                Assert.Null(await AppHost.WaitFor(() => AppHost.Navigation.GetViewModel<Transport.EditViewModel>(), e => e == null));
            }
            finally
            {
                // The transport screens are closed from the edit screen back to the overview,
                // expired list included, since the overview may have opened it.
                await AppHost.CloseAll(typeof(Transport.EditViewModel), typeof(Transport.TransportAuthorizations.DetailViewModel), typeof(Transport.TransportAuthorizations.ApprovedListViewModel),
                    typeof(Transport.TransportAuthorizations.ExpiredListViewModel), typeof(Transport.TransportAuthorizations.OverviewViewModel));
            }
        }

        [Fact]
        public async Task Live_chat_in_demo_shows_the_earlier_chats_and_waits_for_a_question_each_time_it_opens()
        {
            await AppHost.DebugDemo();
            try
            {
                // The chat is opened twice; the second open must again show the history and the
                // waiting message.
                for (var opened = 0; opened < 2; opened++)
                {
                    var chat = await AppHost.OpenLiveChat();

                    // The chat fills its list on the app's main thread, where WaitFor reads it: once the waiting message and the history are in.
                    IMessageItem[] Items() => chat.Items.ToArray();
                    // Waits until the chat is enabled, a chatbot message is in, and exactly one
                    // HistoryMessage is shown.
                    var shown = await AppHost.WaitFor(() => !chat.ChatDisabled && Items() is var items && items.OfType<Message>().Any(m => m.IsChatBotMessage) && items.OfType<HistoryMessage>().Count() == 1, done => done);
                    Assert.True(shown, $"opened {opened + 1}: " + Shown(Items()));
                    Assert.False(chat.HasError);
                    // The count is checked again after the wait, so an extra history added on
                    // opening fails with the items listed.
                    Assert.True(Items().OfType<HistoryMessage>().Count() == 1, $"opened {opened + 1}: " + Shown(Items()));

                    // Closing goes through the chat's own command, as the close button does.
                    await AppHost.OnMain(() => chat.C_Close.Execute(null));
                    Assert.Null(await AppHost.WaitFor(() => AppHost.Navigation.GetViewModel<Live.ChatViewModel>(), c => c == null));
                    // The chat stops in the background once it is closed; a user opens it again later than at once.
                    await Task.Delay(3000);
                }
            }
            finally
            {
                // Also closes any notification question dialog left open if the test failed before
                // answering it.
                await AppHost.CloseAll(typeof(DialogViewModel), typeof(Live.ChatViewModel));
            }
        }
    }
}
