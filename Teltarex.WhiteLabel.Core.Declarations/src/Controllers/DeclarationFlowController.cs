/*
 * Routes an opened PDF declaration into the declaration screens and cancels any declaration still
 * being handled when a flow stops. OpenedPdf first honours the self-arrange restart lock. If a
 * DeclareViewModel is already open, the PDF goes to an open file input, a flow restart, or a
 * restart dialog; otherwise it is stored as the pending declaration and the declare screen is
 * opened. StopFlow clears the handled declaration id before handing off to the base stop.
 */
namespace Teltarex.WhiteLabel.Core.Controllers
{
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using Teltarex.WhiteLabel.Core.BL.Messages;
    using Teltarex.WhiteLabel.Core.Commands;
    using Teltarex.WhiteLabel.Core.Controllers.Contracts;
    using Teltarex.WhiteLabel.Core.Controllers.Flows;
    using Teltarex.WhiteLabel.Core.DAL;
    using Teltarex.WhiteLabel.Core.Declarations.Shared.BL;
    using Teltarex.WhiteLabel.Core.Factories;
    using Teltarex.WhiteLabel.Core.Factories.Contracts;
    using Teltarex.WhiteLabel.Core.ViewModels.Declarations;
    using Teltarex.WhiteLabel.Core.ViewModels.InputRequests;

    using Zaldenia.Core;
    using Zaldenia.Core.Commands;
    using static Zaldenia.Core.DiResolver;
    using static Zaldenia.Core.Extensions;
    using Zaldenia.Core.Services.Events;
    using Zaldenia.Core.ViewModels;

    using MvvmCross.Navigation;
    using MvvmCross.ViewModels;

    /// <summary>
    /// The declaration flow controller.
    /// </summary>
    public class DeclarationFlowController : BaseFlowController
    {
        /// <summary>
        /// Gets the declaration controller.
        /// </summary>
        private IDeclarationController DeclarationController => this.GetService<IDeclarationController>();

        /// <summary>
        /// Resolved through GetService on each access, like DeclarationController; only its
        /// RestartDisabled flag is read here.
        /// </summary>
        private ISelfArrangeController SelfArrangeController => this.GetService<ISelfArrangeController>();

        /// <summary>
        /// Initializes a new instance of the <see cref="DeclarationFlowController"/> class.
        /// </summary>
        public DeclarationFlowController()
            : base(new SimpleMessageFactory())
        {
        }

        /// <summary>
        /// The opened pdf.
        /// </summary>
        /// <param name="declaration"> The declaration. </param>
        public async Task OpenedPdf(DeclarationToSend declaration)
        {
            // While restarting is disabled, a close-only dialog is shown and the method returns
            // without storing the declaration or navigating.
            if (this.SelfArrangeController.RestartDisabled)
            {
                await this.NavigationService.Navigate(
                    new DialogViewModel(
                        "Controllers_FlowController_Restart_Disabled_Title".Translate(),
                        "Controllers_FlowController_Restart_Disabled_Body".Translate(),
                        new DialogCancelCommand { Text = "Common_Close".Translate() }));
                return;
            }

            if (this.NavigationService.GetViewModel<DeclareViewModel>() != null)
            {
                // If the first entry on the navigation stack is some other view model, the
                // DeclareViewModel is closed before the PDF is routed.
                var viewModel = this.NavigationService.Stack.FirstOrDefault();
                if (viewModel != null && viewModel.GetType() != typeof(DeclareViewModel))
                {
                    await this.NavigationService.Close<DeclareViewModel>();
                }

                // Only the first open FileInputViewModel receives the file.
                var openInputs = this.OpenInputs.OfType<FileInputViewModel>().FirstOrDefault();

                // A null declaration or one without files skips this branch and falls through to
                // the restart checks.
                if (openInputs is not null && declaration?.Files?.Any() == true)
                {
                    // Only the first file of the declaration is fetched, even when several are
                    // attached.
                    var bytes = await this.DeclarationController.GetFileBytes(declaration, declaration.Files.First());

                    // The bytes are handed over as a single picked file with a ".Pdf" extension
                    // and the current time.
                    openInputs.MediaPicked(new MediaInteractionPickedEventArgs { Items = new[] { new MediaInteractionPickedResult { Bytes = bytes, DateTime = DateTime.Now, FileExt = ".Pdf", MediaPickType = MediaPickType.File } } });
                }
                else if (this.Items?.OfType<ButtonMessage>().Any(q => q.Identifier == "#SelfArrange") == true)
                {
                    // The declaration is stored on the controller before the new DeclarationFlow
                    // is started.
                    this.DeclarationController.PendingDeclaration = declaration;
                    await this.RestartFlow(new DeclarationFlow());
                }
                else
                {
                    // Resume only closes the dialog and leaves PendingDeclaration unchanged.
                    // Restart stores the declaration and starts a new DeclarationFlow.
                    await this.NavigationService.Navigate(new DialogViewModel(
                        "Controllers_FlowController_RestartFlow_Title".Translate(),
                        "Controllers_FlowController_RestartFlow_Body".Translate(),
                        new DialogCancelCommand { Text = "Common_Resume".Translate() },
                        new Command(p =>
                        {
                            this.DeclarationController.PendingDeclaration = declaration;
                            this.RestartFlow(new DeclarationFlow());

                        }, true, this.GetType().FullName + "_RestartFlow") { Text = "Common_Restart".Translate() }));
                }
            }
            else
            {
                // With no DeclareViewModel open, the declaration is stored first and the declare
                // screen is opened afterwards.
                this.DeclarationController.PendingDeclaration = declaration;
                await this.NavigationService.Navigate<DeclareViewModel>();
            }
        }

        /// <inheritdoc/>
        public override async Task StopFlow(BaseFlow flow)
        {
            this.MessageFactory.TrackActionCommands = true;
            if (!string.IsNullOrWhiteSpace(this.DeclarationController.HandlingDeclaration))
            {
                // The id is copied before the property is cleared, so the cancel call still
                // receives it.
                var idHandlingDeclaration = this.DeclarationController.HandlingDeclaration;
                this.DeclarationController.HandlingDeclaration = null;

                DiResolver.LogService.Log(this, "Command", "Common_RequestingData_Cancelled".Translate(), Zaldenia.Core.BL.LogType.Input);

                // StopFlow does not wait for the cancellation. A faulted task is only reported
                // through AppData.TrackError, and the base stop runs regardless.
                this.DeclarationController.CancelDeclaration(idHandlingDeclaration).ContinueWith((t) =>
                {
                    if (t.IsFaulted)
                    {
                        AppData.TrackError(t.Exception);
                    }
                });
            }

            await base.StopFlow(flow);
        }
    }
}
