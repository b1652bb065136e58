using System.Net.Http;
using System.Text.Json.Nodes;
using Android.Views;
using Android.Widget;
using MvvmCross;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.SelfArrange.UI.Elements;
using Teltarex.WhiteLabel.Core.BL.Messages;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Controllers;
using Zaldenia.Core;
using Live = Teltarex.WhiteLabel.Core.ViewModels.AppChat;

namespace WhiteLabel.Tests
{
    /// <summary>
    /// Live chat as the signed-in stand-in user: the chat server stand-in (stubs/Chat) is the contact centre,
    /// whose /_stub/ calls play the agent, and the gateway stand-in keeps the user's chats.
    /// </summary>
    public class LiveChatTests
    {
        private static readonly HttpClient ChatServer = new();

        /// <summary>The chat server stand-in's address: the app's GenesysEnvironments entry.</summary>
        private static string Url(string path) => Mvx.IoCProvider.Resolve<AppEnvironmentController>().CurrentGenesysEnvironment.BaseUrl + path;

        private static async Task<JsonNode> Call(HttpMethod method, string path, string text = null)
        {
            using var answer = await ChatServer.SendAsync(new HttpRequestMessage(method, Url(path)) { Content = text == null ? null : new StringContent(text) });
            answer.EnsureSuccessStatusCode();
            return JsonNode.Parse(await answer.Content.ReadAsStringAsync());
        }

        /// <summary>The chat server's newest session, with its transcript.</summary>
        private static async Task<JsonNode> NewestSession() => await Call(HttpMethod.Get, "_stub/sessions/" + (await Call(HttpMethod.Get, "_stub/sessions")).AsArray().Last()["chatId"]);

        private static bool Holds(JsonNode session, string text)
            => session["transcript"].AsArray().Any(e => (string)e["type"] == "Message" && (string)e["from"]["type"] == "Client" && (string)e["text"] == text);

        /// <summary>The signed-in user's live chat, opened with no chat going on (the agent ends any left open).</summary>
        private static async Task<Live.ChatViewModel> OpenChat()
        {
            await AppHost.SignIn();
            foreach (var open in (await Call(HttpMethod.Get, "_stub/sessions")).AsArray().Where(s => !(bool)s["ended"]))
                await Call(HttpMethod.Post, $"_stub/sessions/{open["chatId"]}/end");
            var chat = await AppHost.OpenLiveChat();
            Assert.False(await AppHost.WaitFor(() => chat.ChatDisabled || chat.HasError, waiting => !waiting), "The chat did not start");
            return chat;
        }

        /// <summary>Taps the last icon in the chat screen's <typeparamref name="T"/> (the field's send button, the bar's close), as the host's tap Outer/Inner does.</summary>
        private static Task TapIcon<T>() where T : View => AppHost.OnMain(() =>
        {
            var outer = ViewTreePrinter.VisibleViews(Android.App.ActivityHost.Current.Window.DecorView).OfType<T>().First();
            Assert.True(ViewTreePrinter.Tap(ViewTreePrinter.VisibleViews(outer).OfType<ImageView>().Last()));
        });

        /// <summary>Types the message into the chat's field and taps its send button.</summary>
        private static async Task Send(string text)
        {
            await AppHost.OnMain(() =>
            {
                var field = ViewTreePrinter.VisibleViews(Android.App.ActivityHost.Current.Window.DecorView).OfType<AppChatFooter>().Single().Input;
                field.RequestFocus();
                field.Text = text;
            });
            await TapIcon<AppChatFooter>();
        }

        /// <summary>Closes the chat with its bar's close, which stops it (in the background).</summary>
        private static async Task Close()
        {
            if (AppHost.Navigation.GetViewModel<Live.ChatViewModel>() != null)
            {
                await TapIcon<AppNavigationBar>();
                await AppHost.WaitFor(() => AppHost.Navigation.GetViewModel<Live.ChatViewModel>(), c => c == null);
                await Task.Delay(3000);
            }
            await AppHost.CloseAll(typeof(Zaldenia.Core.ViewModels.DialogViewModel), typeof(Live.ChatViewModel));
        }

        private static async Task<bool> Shows(Live.ChatViewModel chat, Func<IMessageItem, bool> item) => await AppHost.WaitFor(() => chat.Items.ToArray().Any(item), shown => shown);

        [Fact]
        public async Task A_chat_left_waiting_for_its_first_message_at_a_sign_in_takes_no_part_in_the_users_chat()
        {
            // The demo's chat waits for its first message when the sign-in clears the stack (it is not closed with its own close).
            await AppHost.DebugDemo();
            var waiting = await AppHost.OpenLiveChat();
            await AppHost.WaitFor(() => waiting.ChatDisabled, disabled => !disabled);
            var chat = await OpenChat();
            try
            {
                var before = (await Call(HttpMethod.Get, "_stub/sessions")).AsArray().Count;
                await Send("Vraag na de demo");
                Assert.True(await Shows(chat, i => i is Message m && m.Text == "Vraag na de demo"));
                Assert.Equal(before + 1, (await Call(HttpMethod.Get, "_stub/sessions")).AsArray().Count);
            }
            finally
            {
                await Close();
            }
        }

        [Fact]
        public async Task A_message_reaches_the_agent_whose_answer_and_end_of_the_chat_show_and_the_chat_is_listed_afterwards()
        {
            const string question = "Wordt een bril vergoed?", answer = "Ja, tot 100 euro per twee jaar.";
            var chat = await OpenChat();
            try
            {
                await Send(question);
                Assert.True(await Shows(chat, i => i is Message { IsChatBotMessage: false } m && m.Text == question));
                var session = await NewestSession();
                Assert.True(Holds(session, question));

                await Call(HttpMethod.Post, $"_stub/sessions/{session["chatId"]}/message?nickname=Sanne", answer);
                Assert.True(await Shows(chat, i => i is Message { IsChatBotMessage: true } m && m.Text == answer));

                await Call(HttpMethod.Post, $"_stub/sessions/{session["chatId"]}/end?nickname=Sanne");
                Assert.Equal(ChatViewModelState.Ended, await AppHost.WaitFor(() => chat.State, s => s == ChatViewModelState.Ended));
                // The ended chat offers its close button instead of the field.
                await AppHost.TapText(chat.C_CloseChat.Text);
                await AppHost.WaitFor(() => AppHost.Navigation.GetViewModel<Live.ChatViewModel>(), c => c == null);
                // The chat stops in the background once it is closed.
                await Task.Delay(3000);

                // Opened again, the chat lists the earlier one (the gateway's chat history) and waits for a new question.
                chat = await OpenChat();
                Assert.True(await Shows(chat, i => i is Message m && m.Text == answer));
            }
            finally
            {
                await Close();
            }
        }

        [Fact]
        public async Task Back_from_the_background_the_chat_shows_it_was_disconnected_and_its_banner_reconnects()
        {
            var chat = await OpenChat();
            try
            {
                await Send("Vraag voor de achtergrond");
                Assert.True(await Shows(chat, i => i is Message m && m.Text == "Vraag voor de achtergrond"));
                await AppHost.AwayFor(TimeSpan.FromSeconds(2));

                await AppHost.TapText(chat.T_Disconnected_Title);
                Assert.False(await AppHost.WaitFor(() => chat.ShowDisconnect, shown => !shown), "The chat did not reconnect");
                await Send("Vraag na de achtergrond");
                Assert.True(await Shows(chat, i => i is Message m && m.Text == "Vraag na de achtergrond"));
                var session = await NewestSession();
                for (var tries = 0; tries < 100 && !Holds(session, "Vraag na de achtergrond"); tries++)
                    session = await Task.Delay(100).ContinueWith(_ => NewestSession()).Unwrap();
                Assert.True(Holds(session, "Vraag voor de achtergrond") && Holds(session, "Vraag na de achtergrond"));
            }
            finally
            {
                await Close();
            }
        }

        [Fact]
        public async Task A_message_sent_while_the_connection_is_down_shows_an_error_and_the_next_one_gets_through()
        {
            var chat = await OpenChat();
            try
            {
                await Send("Vraag voor de storing");
                Assert.True(await Shows(chat, i => i is Message m && m.Text == "Vraag voor de storing"));
                await Call(HttpMethod.Put, "_stub/connection/down");
                try
                {
                    await Send("Vraag tijdens de storing");
                    Assert.True(await Shows(chat, i => i is NoticeMessage n && n.Title == "AppChat_Error_Title".Translate()));
                }
                finally
                {
                    await Call(HttpMethod.Put, "_stub/connection/up");
                }

                // Once the connection is back the next message gets through; the one sent meanwhile is not sent again.
                await Send("Vraag na de storing");
                Assert.True(await Shows(chat, i => i is Message m && m.Text == "Vraag na de storing"));
                var session = await NewestSession();
                Assert.True(Holds(session, "Vraag voor de storing") && Holds(session, "Vraag na de storing"));
                Assert.False(Holds(session, "Vraag tijdens de storing"));
            }
            finally
            {
                await Close();
            }
        }

        [Fact]
        public async Task After_the_chat_server_changes_the_secure_key_the_next_message_reaches_the_same_chat()
        {
            var chat = await OpenChat();
            try
            {
                await Send("Vraag voor de nieuwe sleutel");
                Assert.True(await Shows(chat, i => i is Message m && m.Text == "Vraag voor de nieuwe sleutel"));
                var chatId = (string)(await NewestSession())["chatId"];
                var key = (string)(await Call(HttpMethod.Post, $"_stub/sessions/{chatId}/securekey"))["secureKey"];

                // The app tells the gateway the new key and joins the chat again with it (its user data then holds the key).
                for (var tries = 0; tries < 200 && (string)(await Call(HttpMethod.Get, "_stub/sessions/" + chatId))["userData"]["APP_SecureKey"] != key; tries++)
                    await Task.Delay(100);
                await Send("Vraag na de nieuwe sleutel");
                Assert.True(await Shows(chat, i => i is Message m && m.Text == "Vraag na de nieuwe sleutel"));
                Assert.True(Holds(await Call(HttpMethod.Get, "_stub/sessions/" + chatId), "Vraag na de nieuwe sleutel"));
            }
            finally
            {
                await Close();
            }
        }
    }
}
