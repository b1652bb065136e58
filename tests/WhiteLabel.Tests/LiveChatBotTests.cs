/*
 * Signs in, opens the chatbot through an app link started on the main thread, types a question
 * into its only visible text field and taps send. It then waits until a visible WebView shows
 * exactly the first text of the first topic in the gateway's chatbot records. The chat screens are
 * closed whether or not the assertions pass.
 */
using Android.Views;
using Teltarex.WhiteLabel.Core.BL.Messages;
using Constants = Teltarex.WhiteLabel.Core.Common.Constants;
using Bot = Teltarex.WhiteLabel.Core.ViewModels.ChatBot;

namespace WhiteLabel.Tests
{
    /// <summary>The chatbot of the stand-in user signed in through the gateway stand-in (its topics: data/chatbot.json).</summary>
    public class LiveChatBotTests
    {
        [Fact]
        public async Task A_question_typed_into_the_chatbot_gets_the_answer_of_its_topic()
        {
            await AppHost.SignIn();
            try
            {
                // The chatbot's link, as the host's "open" delivers it.
                await AppHost.OnMain(() => Android.App.ActivityHost.StartActivity(Android.App.ActivityHost.Application,
                    new Android.Content.Intent(Android.Content.Intent.ActionView, Android.Net.Uri.Parse(Constants.APP_LINK_DOMAIN_WLA + "zoe")).AddFlags(Android.Content.ActivityFlags.NewTask), -1, null));
                // Waits for a ButtonMessage among the chat's items, so the bot's opening has
                // loaded before the field is used.
                var chat = await AppHost.Screen<Bot.ChatViewModel>(c => c.Items.OfType<ButtonMessage>().Any());
                var screen = AppHost.WindowOf(chat).DecorView;

                await AppHost.OnMain(() =>
                {
                    // Single throws unless exactly one EditText is visible on the chat screen.
                    var field = ViewTreePrinter.VisibleViews(screen).OfType<Android.Widget.EditText>().Single();
                    field.RequestFocus();
                    field.Text = "Hoe hoog is mijn eigen risico dit jaar?";
                });
                Assert.True(await AppHost.TapView("IconSendChat"));

                // The answer of the topic "eigen risico" in data/chatbot.json, not its fallback.
                var answer = (string)AppHost.GatewayRecords("chatbot")["Topics"][0]["Text"][0];
                // The WebView's page text must equal the recorded answer exactly; a partial or
                // fallback text does not count.
                var answered = await AppHost.WaitFor(() => ViewTreePrinter.VisibleViews(screen).OfType<Android.Webkit.WebView>().Any(w => w.PageText == answer), found => found);
                Assert.True(answered, ViewTreePrinter.Print(screen, false));
            }
            finally
            {
                // Runs after a failed assertion too, closing the chat screens this test opened.
                await AppHost.CloseAll(typeof(Bot.ChatViewModel));
            }
        }
    }
}
