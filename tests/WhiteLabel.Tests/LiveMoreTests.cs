/*
 * Signs in through the gateway and checks three screens against the gateway's data files, which
 * AppHost.GatewayRecords reads. The second letter in the messages list opens with its title and
 * with exactly the bytes of its file under the repository root. The overview shows the first
 * suggestion's title. The own-risk notice seen in a fresh demo shows again after a new sign-in.
 * Each test awaits AppHost.SignIn first, and the letter test closes the screens it opened even
 * when an assertion fails.
 */
using System.IO;
using Android.App;
using FileScreen = Teltarex.WhiteLabel.Core.ViewModels.File;
using Messages = Teltarex.WhiteLabel.Core.ViewModels.Messages;

namespace WhiteLabel.Tests
{
    /// <summary>
    /// Live mode, signed in through the gateway stand-in: the letters (Core.Common) and the rest of Teltarex.WhiteLabel.Core (the
    /// overview's suggestions) read the stand-in user's records (stubs/Gateway/data).
    /// </summary>
    public class LiveMoreTests
    {
        [Fact]
        public async Task A_signed_in_users_letters_are_listed_from_the_gateway_and_one_opens_as_its_pdf()
        {
            await AppHost.SignIn();
            // Index 1 picks the second entry of the Brieven array; its Titel is the text tapped
            // and checked, and its Bestand is the path whose file is compared byte for byte.
            var letter = AppHost.GatewayRecords("letters")["Brieven"][1];
            try
            {
                await AppHost.TapText("MoreListFragment");
                await AppHost.TapText("More_More_Messages");
                await AppHost.TapText((string)letter["Titel"]);
                var file = await AppHost.Screen<FileScreen.DetailViewModel>(f => f.CurrentItem != null);

                Assert.Equal((string)letter["Titel"], file.Title);
                Assert.Equal(File.ReadAllBytes(Path.Combine(AppHost.RepoRoot, (string)letter["Bestand"])), file.CurrentItem.Bytes);
            }
            finally
            {
                await AppHost.CloseAll(typeof(FileScreen.DetailViewModel), typeof(Messages.ListViewModel));
            }
        }

        [Fact]
        public async Task A_signed_in_users_overview_shows_the_suggestions_from_the_gateway()
        {
            await AppHost.SignIn();
            // The title is wrapped in double quotes because the screen dump prints texts quoted,
            // so the check matches the whole text as printed.
            var title = $"\"{AppHost.GatewayRecords("accountservices")["Suggesties"][0]["Title"]}\"";

            await AppHost.TapText("OverViewFragment");

            Assert.Contains(title, await AppHost.WaitFor(ActivityHost.DumpScreen, s => s.Contains(title)));
        }

        [Fact]
        public async Task After_the_demo_a_signed_in_users_overview_shows_her_own_risk_notice()
        {
            // The demo's overview lists its own user's own-risk notice first.
            const string action = "\"Overview_Detail_OwnRiskLeft_Action\"";
            // The notice is checked in the demo first so the later check shows it appears again
            // for the signed-in user after the switch.
            await AppHost.Demo(afresh: true);
            Assert.Contains(action, await AppHost.WaitFor(ActivityHost.DumpScreen, s => s.Contains(action)));

            await AppHost.SignIn(anew: true);
            await AppHost.TapText("OverViewFragment");

            Assert.Contains(action, await AppHost.WaitFor(ActivityHost.DumpScreen, s => s.Contains(action)));
        }
    }
}
