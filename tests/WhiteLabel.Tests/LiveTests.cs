using System.IO;
using System.Text.Json.Nodes;
using Teltarex.WhiteLabel.Core;
using Teltarex.WhiteLabel.Core.Controllers;

namespace WhiteLabel.Tests
{
    /// <summary>
    /// Live mode: the stand-in user signs in through the gateway stand-in (stubs/Gateway) as the app does,
    /// and main reads that user's records.
    /// </summary>
    public class LiveTests
    {
        /// <summary>The stand-in user's account record in the gateway stand-in's data (data/account.json).</summary>
        private static JsonNode Account()
        {
            var dir = new DirectoryInfo(AppContext.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "stubs", "Gateway", "data", "account.json")))
                dir = dir.Parent;
            var text = File.ReadAllText(Path.Combine(dir.FullName, "stubs", "Gateway", "data", "account.json"));
            return JsonNode.Parse(text, documentOptions: new System.Text.Json.JsonDocumentOptions { CommentHandling = System.Text.Json.JsonCommentHandling.Skip })["Account"];
        }

        /// <summary>The screen in front as the host prints it.</summary>
        private static string Screen() => Android.App.ActivityHost.DumpScreen();

        [Fact]
        public async Task Signing_in_through_the_gateway_creates_the_pin_and_main_shows_the_users_name()
        {
            await AppHost.SignIn(anew: true);

            Assert.Equal(DemoMode.Off, LoginController.Instance.DemoModusActive);
            Assert.True(LoginController.Instance.IsUppTokenSet);
            var name = $"\"{Account()["Naam"]}\"";
            Assert.Contains(name, await AppHost.WaitFor(Screen, s => s.Contains(name)));
        }
    }
}
