using MvvmCross;
using Teltarex.WhiteLabel.Core.BL.Messages;
using Teltarex.WhiteLabel.Core.Controllers;
using Zaldenia.Core;
using Zaldenia.Core.ViewModels;
using Declarations = Teltarex.WhiteLabel.Core.ViewModels.Declarations;
using DeclarationsList = Teltarex.WhiteLabel.Core.Declarations.ViewModels.Declarations;
using SelfArrange = Teltarex.WhiteLabel.Core.ViewModels.SelfArrange;

namespace WhiteLabel.Tests
{
    /// <summary>Declaring as the stand-in user signed in through the gateway stand-in (its records: data/declarations.json).</summary>
    public class LiveDeclarationTests
    {
        [Fact]
        public async Task A_declared_photo_is_processed_and_listed_among_the_submitted_declarations()
        {
            // Signed in anew, as a new user who declares for the first time.
            await AppHost.SignIn(anew: true);
            await AppHost.TapText("SelfArrangeFragment");
            var tab = await AppHost.Screen<SelfArrange.DefaultListViewModel>();
            var declare = await AppHost.WaitFor(() => tab.Items.OfType<ButtonMessage>().FirstOrDefault(b => b.Identifier == "#Declare" && b.Command != null));
            await AppHost.TapText(declare.Command.Text);

            // A new user's first claim shows the tips a page at a time, then asks once to turn on notifications: no.
            var wizard = await AppHost.Screen<Declarations.DeclareWizardViewModel>();
            while (AppHost.Navigation.GetViewModel<Declarations.DeclareWizardViewModel>() == wizard)
            {
                var page = wizard.Index;
                await AppHost.TapText(wizard.C_Next.Text);
                await AppHost.WaitFor(() => wizard.Index != page || AppHost.Navigation.GetViewModel<Declarations.DeclareWizardViewModel>() != wizard, moved => moved);
            }
            await AppHost.TapText((await AppHost.Screen<DialogViewModel>()).Commands.First().Text);

            // The file request's add item, the pick dialog's camera (a blank page), then declare once it is uploaded.
            var nota = await AppHost.WaitFor(() => Mvx.IoCProvider.Resolve<IDeclarationController>().HandlingDeclaration);
            await AppHost.TapText("InputRequests_Declare_Pages".Translate());
            await AppHost.TapText("Common_Camera".Translate());
            await AppHost.TapText("InputRequests_Declare_Declare".Translate());

            // Processing gives the status the records name (accepted): the claim is no longer in hand, and the app asks
            // once to be rated: close.
            await AppHost.WaitFor(() => Mvx.IoCProvider.Resolve<IDeclarationController>().HandlingDeclaration, h => h == null, 60);
            var rating = await AppHost.Screen<DialogViewModel>();
            await AppHost.TapText(rating.Commands.First().Text);
            await AppHost.Shut<Declarations.DeclareViewModel>();

            // The submitted declarations list it, under the title the stand-in gave it.
            await AppHost.TapText("MoreListFragment");
            await AppHost.TapText("More_More_Declarations".Translate());
            var list = await AppHost.Screen<DeclarationsList.ListViewModel>(l => l.GroupedItems != null);
            var listed = Assert.Single(list.GroupedItems.SelectMany(g => g), d => d.DeclarationKey == nota);
            Assert.Contains($"\"{listed.Title}\"", await AppHost.WaitFor(Android.App.ActivityHost.DumpScreen, s => s.Contains(listed.Title)));
            await AppHost.Shut<DeclarationsList.ListViewModel>();
        }
    }
}
