/*
 * Walks the claim flow in the demo. It covers starting a claim from the self-arrange options,
 * adding files by camera, by picker or by a file shared from another app, the demo's failing
 * uploads, the submitted declarations with their detail, and the declaration deep links.
 * StartDeclaring opens the declare screen and polls the flow controller for an open file request,
 * skipping or closing the tips wizard on each poll. Pick feeds image bytes to that request, Files
 * keeps only its image and PDF items, and Close confirms the close dialog and waits until the
 * declare screen is gone.
 */
using MvvmCross;
using Teltarex.WhiteLabel.Core;
using Teltarex.WhiteLabel.Core.BL.Messages;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.Declarations.BL.Helpers;
using Teltarex.WhiteLabel.Core.ViewModels.InputRequests;
using Zaldenia.Core;
using Zaldenia.Core.Services.Events;
using Zaldenia.Core.ViewModels;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using System.IO;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using More = Teltarex.WhiteLabel.Core.ViewModels.More;
using DeclarationsList = Teltarex.WhiteLabel.Core.Declarations.ViewModels.Declarations;
using Restitution = Teltarex.WhiteLabel.Core.ViewModels.RestitutionDeclaration;
using Declarations = Teltarex.WhiteLabel.Core.ViewModels.Declarations;
using SelfArrange = Teltarex.WhiteLabel.Core.ViewModels.SelfArrange;

namespace WhiteLabel.Tests
{
    public class DeclarationTests
    {
        /// <summary>
        /// Fixed image bytes that Pick hands to the file request with a .png extension.
        /// </summary>
        private static readonly byte[] Png = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mP8z8BQDwAEhQGAhKmMIQAAAABJRU5ErkJggg==");

        /// <summary>
        /// Resolved from the container on each access rather than cached.
        /// </summary>
        private static IDeclarationController Declarations => Mvx.IoCProvider.Resolve<IDeclarationController>();

        /// <summary>Taps "#Declare" among the self-arrange options, leaves the tips wizard and waits for the file request.</summary>
        private static async Task<(Declarations.DeclareViewModel Declare, FileInputViewModel Input)> StartDeclaring()
        {
            await AppHost.Demo();
            // Single throws unless exactly one self-arrange option carries the "#Declare"
            // identifier.
            var option = (await Zaldenia.Core.Modules.GetModule<DeclarationModule>().GetSelfArrangeOptions()).Single(o => o.Identifier == "#Declare");
            await AppHost.OnMain(() => option.Action(null));

            var declare = await AppHost.Screen<Declarations.DeclareViewModel>();
            var flow = Mvx.IoCProvider.Resolve<DeclarationFlowController>();
            // The wizard can appear at any moment during the wait. Each poll skips it, or closes
            // it when it has no skip command, until the flow has an open file input or 30 seconds
            // pass.
            var input = await AppHost.WaitFor(() =>
            {
                var wizard = AppHost.Navigation.GetViewModel<Declarations.DeclareWizardViewModel>();
                if (wizard != null)
                    (wizard.C_Skip ?? wizard.C_Close).Execute(null);
                return flow.OpenInputs.OfType<FileInputViewModel>().FirstOrDefault();
            }, seconds: 30);
            return (declare, input);
        }

        private static Task Pick(FileInputViewModel input, byte[] bytes)
            => AppHost.OnMain(() => input.MediaPicked(new MediaInteractionPickedEventArgs { Items = [new MediaInteractionPickedResult { Bytes = bytes, DateTime = DateTime.Now, FileExt = ".png", MediaPickType = MediaPickType.Library }] }));

        private static IEnumerable<DeclarationFileHelper> Files(FileInputViewModel input)
            => input.Items.Where(i => i.Type is DeclarationFileHelperType.Image or DeclarationFileHelperType.Pdf);

        private static async Task Close(Declarations.DeclareViewModel declare)
        {
            // Closing a claim in progress asks for confirmation, and the dialog's last command is
            // taken as the confirm.
            await AppHost.OnMain(() => declare.C_Close.Execute(null));
            var dialog = await AppHost.Screen<DialogViewModel>();
            await AppHost.OnMain(() => dialog.Commands.Last().Execute(null));
            // The helper returns only once the declare screen has left navigation.
            await AppHost.WaitFor(() => AppHost.Navigation.GetViewModel<Declarations.DeclareViewModel>(), d => d == null);
        }

        [Fact]
        public async Task Declaring_uploads_a_photo_processes_it_and_asks_who_was_treated()
        {
            var (declare, input) = await StartDeclaring();
            Assert.NotNull(input);
            // With no file yet, the request cannot be sent.
            Assert.False(input.C_Declare.CanExecute(null));

            // The file request's add item, then the camera in the pick dialog: the camera app takes a (blank) page.
            Assert.True(await AppHost.TapView("InputRequests_Declare_Pages".Translate()));
            Assert.True(await AppHost.TapView("Common_Camera".Translate()));
            // A file counts as uploaded once it has a RobinId, and the wait returns the first such
            // file.
            var file = await AppHost.WaitFor(() => Files(input).FirstOrDefault(f => !string.IsNullOrEmpty(f.RobinId)));
            Assert.NotNull(file);
            Assert.Equal(DeclarationFileHelperType.Image, file.Type);
            Assert.True(input.C_Declare.CanExecute(null));
            await AppHost.OnMain(() => input.C_Declare.Execute(null));

            // Processing, then the status polls until the demo asks for more data: who was treated.
            var asked = await AppHost.WaitFor(() => declare.Items.OfType<ButtonMessage>().Where(b => b.Identifier == "#DeclarationOtherInsured").ToList(), b => b.Count > 0, 60);
            Assert.NotEmpty(asked);
            // HandlingDeclaration stays set while the claim is in progress and is cleared after
            // the close, which the end of the test waits for.
            Assert.NotNull(Declarations.HandlingDeclaration);

            await Close(declare);
            await AppHost.WaitFor(() => Declarations.HandlingDeclaration, h => h == null);
            Assert.Null(Declarations.HandlingDeclaration);
        }
        [Fact]
        public async Task The_demo_fails_the_2nd_and_3rd_upload_and_deleting_them_lets_the_claim_go()
        {
            var (declare, input) = await StartDeclaring();
            for (var n = 1; n <= 3; n++)
            {
                await Pick(input, Png);
                // Each pick waits until n files have finished, by upload or by error, so the picks
                // are handled one at a time and the list order matches them. For example, after
                // the second pick the count of finished files must reach 2 before the third pick.
                await AppHost.WaitFor(() => Files(input).Count(f => !f.IsLoading && (f.RobinId != null || f.HasError)), c => c == n);
            }

            var files = Files(input).ToList();
            Assert.Equal(3, files.Count);
            Assert.NotNull(files[0].RobinId);
            // Only the first upload succeeds. The second and third have no RobinId but a notice,
            // the third an error notice, and the request shows an error text and cannot be sent.
            Assert.All(files.Skip(1), f => Assert.Null(f.RobinId));
            Assert.All(files.Skip(1), f => Assert.NotEqual(NoticeType.None, f.NoticeType));
            Assert.Equal(NoticeType.Error, files[2].NoticeType);
            Assert.NotNull(input.ErrorText);
            Assert.False(input.C_Declare.CanExecute(null));

            // Tapping a failed file opens it; deleting it there takes it out of the claim.
            foreach (var failed in files.Skip(1))
            {
                await AppHost.OnMain(() => input.C_ItemTapped.Execute(failed));
                // The condition CurrentItem == failed makes sure the detail shows this very file,
                // not one opened on an earlier pass.
                var detail = await AppHost.Screen<SelfArrange.FileDetailViewModel>(d => d.CurrentItem == failed);
                await AppHost.OnMain(() => detail.C_Delete.Execute(null));
                var confirm = await AppHost.Screen<DialogViewModel>();
                // The dialog's last command confirms the delete, and the loop waits for the detail
                // to close before it opens the next file.
                await AppHost.OnMain(() => confirm.Commands.Last().Execute(null));
                await AppHost.WaitFor(() => AppHost.Navigation.GetViewModel<SelfArrange.FileDetailViewModel>(), d => d == null);
            }

            // The send command comes back asynchronously after the deletes, so the test waits for
            // it before checking the one remaining file.
            await AppHost.WaitFor(() => input.C_Declare.CanExecute(null), ok => ok);
            Assert.Single(Files(input));
            Assert.Null(input.ErrorText);
            Assert.True(input.C_Declare.CanExecute(null));
            await Close(declare);
        }

        [Fact]
        public async Task A_pdf_shared_from_another_app_opens_the_claim_with_the_pdf()
        {
            await AppHost.ShownDemo();
            // A GUID in the temp file name keeps runs from colliding, and the content is a minimal
            // PDF header and end marker in ASCII.
            var path = Path.Combine(Path.GetTempPath(), $"nota-{Guid.NewGuid():N}.pdf");
            File.WriteAllBytes(path, System.Text.Encoding.ASCII.GetBytes("%PDF-1.4\n% demo nota\n%%EOF"));

            // A file URL passed to the URL controller is the way a file shared from another app
            // enters the claim flow.
            await AppUrlController.Instance.OnRequestReceived("file://" + path);

            var declare = await AppHost.Screen<Declarations.DeclareViewModel>();
            var flow = Mvx.IoCProvider.Resolve<DeclarationFlowController>();
            // Same wizard-skipping wait as in StartDeclaring, because the shared file opens the
            // same declare flow.
            var input = await AppHost.WaitFor(() =>
            {
                var wizard = AppHost.Navigation.GetViewModel<Declarations.DeclareWizardViewModel>();
                if (wizard != null)
                    (wizard.C_Skip ?? wizard.C_Close).Execute(null);
                return flow.OpenInputs.OfType<FileInputViewModel>().FirstOrDefault();
            }, seconds: 30);

            // Assert.Single checks that there is exactly one file and returns it for the type
            // check.
            Assert.Equal(DeclarationFileHelperType.Pdf, Assert.Single(Files(input)).Type);
            await Close(declare);
        }

        [Fact]
        public async Task More_menu_opens_the_submitted_declarations_with_lines_and_attachment()
        {
            await AppHost.Demo();
            var more = await AppHost.Screen<More.MoreViewModel>(m => m.Items?.Any() == true && !m.Items.Any(i => i is ISkeletonItem));
            await AppHost.OnMain(() => more.C_ItemTapped.Execute(more.Items.OfType<MenuItem>().Single(i => i.TargetViewModelType == typeof(DeclarationsList.ListViewModel))));

            // Waits for grouped items and then takes the first item of the first group.
            var list = await AppHost.Screen<DeclarationsList.ListViewModel>(l => l.GroupedItems?.Any() == true);
            var first = list.GroupedItems.First().First();
            await AppHost.OnMain(() => list.C_ItemTapped.Execute(first));

            var detail = await AppHost.Screen<Restitution.DetailViewModel>(d => d.Items?.OfType<FileHelper>().Any() == true);
            // The demo's first declaration has lines for two insured persons.
            Assert.Equal(2, detail.Items.OfType<RestitutionDeclarationInsured>().Count());
            // The screen shows each line's title with its amount (not its key), and the files' explanation.
            var texts = await AppHost.WaitFor(AppHost.ScreenTexts, t => t.Contains(detail.T_Files_Body));
            // Each line shows its title and amount on two lines, and its internal key must not
            // appear anywhere on the screen.
            Assert.Contains("Periodieke controle\n€ 27,50", texts);
            Assert.DoesNotContain("demo-line-1", texts);
            await AppHost.TapText("Periodieke controle");
            var lineDetail = await AppHost.Screen<Restitution.LineDetailViewModel>();
            Assert.NotNull(lineDetail);
            await AppHost.Shut<Restitution.LineDetailViewModel>();

            // The detail holds a single attachment, which opens in the file viewer with loaded
            // bytes.
            await AppHost.OnMain(() => detail.C_ItemTapped.Execute(detail.Items.OfType<FileHelper>().Single()));
            var file = await AppHost.Screen<Teltarex.WhiteLabel.Core.ViewModels.File.DetailViewModel>();
            Assert.True(file.CurrentItem.Bytes.Length > 0);

            await AppHost.Shut<Teltarex.WhiteLabel.Core.ViewModels.File.DetailViewModel>();
            await AppHost.Shut<Restitution.DetailViewModel>();
            await AppHost.Shut<DeclarationsList.ListViewModel>();
        }

        /// <summary>
        /// Each case pairs a link with the screen it must open.
        /// </summary>
        [Theory]
        [InlineData("teltarex-wla-internal://declaratietips", typeof(Declarations.DeclareWizardViewModel))]
        [InlineData("teltarex-wla-internal://declaraties/behandeldatum", typeof(Declarations.DateInfoViewModel))]
        public async Task Deep_links_open_the_declaration_tips_and_the_treatment_date_info(string link, Type screen)
        {
            await AppHost.ShownDemo();
            await AppUrlController.Instance.OnRequestReceived(link);

            // Waits until a view model of the given type is in navigation.
            var opened = await AppHost.WaitFor(() => AppHost.Navigation.GetViewModel(screen));
            Assert.NotNull(opened);
            if (opened is Declarations.DateInfoViewModel info)
                Assert.False(string.IsNullOrEmpty(info.HtmlBody));
            if (opened is Declarations.DeclareWizardViewModel wizard)
            {
                // Next walks the four tips; on the last one it closes the wizard.
                await AppHost.WaitFor(() => wizard.Items?.Count, c => c == 4);
                for (var i = 0; i < 4; i++)
                {
                    // Each press first waits up to 10 seconds until Next can execute.
                    await AppHost.WaitFor(() => wizard.C_Next.CanExecute(null), ok => ok, 10);
                    await AppHost.OnMain(() => wizard.C_Next.Execute(null));
                }
                await AppHost.WaitFor(() => AppHost.Navigation.GetViewModel<Declarations.DeclareWizardViewModel>(), w => w == null);
            }
            // Shut runs for the date info screen in both cases; in the wizard case the wizard has
            // already closed itself.
            await AppHost.Shut<Declarations.DateInfoViewModel>();
            Assert.Null(AppHost.Navigation.GetViewModel(screen));
        }

        [Fact]
        public async Task Declaration_tips_page_shows_its_title_and_checked_tips()
        {
            await AppHost.Demo();
            // Opens the tips page directly, without a menu or a link.
            await AppHost.Open<Declarations.DeclareTipViewModel>();
            var tips = await AppHost.Screen<Declarations.DeclareTipViewModel>();

            Assert.False(string.IsNullOrEmpty(tips.HtmlTitle));
            Assert.False(string.IsNullOrEmpty(tips.HtmlBody));
            await AppHost.Shut<Declarations.DeclareTipViewModel>();
        }
    }
}
