/*
 * Builds the closing step sequences shared by declaration flows: a cancellation message after
 * failed file input, and a success sequence that reports the file count, shows three copyable
 * messages and may branch into a rating prompt. The T_ texts carry translation keys in their
 * Translate attributes. Services are resolved through GetService on every access rather than
 * stored. Both sequences begin with DisableRestartQuestion. The success notice reads
 * NumberOfDeclarationFiles only when its lambda runs, so a subclass must have set the count by
 * then.
 */
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Controllers.Contracts;
using Teltarex.WhiteLabel.Core.Controllers.Flows.Types;
using Teltarex.WhiteLabel.Core.Declarations.Shared.BL;
using Zaldenia.Core;
using Zaldenia.Core.Attributes;
using Zaldenia.Core.Commands;
using Zaldenia.Core.ViewModels;
using MvvmCross.Navigation;
using System.Collections.Generic;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.Common;

namespace Teltarex.WhiteLabel.Core.Controllers.Flows
{
    public abstract class BaseDeclarationFlow : BaseFlow
    {
        [Translate("Flows_DeclarationFlow_NotaAdded")]
        public string T_NotaAdded { get; private set; }

        [Translate("Flows_DeclarationFlow_NotaCancelled")]
        public string T_NotaCancelled { get; private set; }

        [Translate("Flows_DeclarationFlow_UploadNota_Title")]
        public string T_UploadNota_Title { get; private set; }

        [Translate("Flows_DeclarationFlow_NotaAdded_Error_Title")]
        public string T_NotaAdded_Error_Title { get; private set; }

        [Translate("Flows_DeclarationFlow_NotaAdded_Success_Title")]
        public string T_NotaAdded_Success_Title { get; private set; }

        [Translate("Flows_DeclarationFlow_NotaAdded_Success")]
        public string T_NotaAdded_Success { get; private set; }

        [Translate("Flows_DeclarationFlow_NotaPaymentDetails")]
        public string T_NotaPaymentDetails { get; private set; }

        [Translate("Flows_DeclarationFlow_AvailableInMinutes")]
        public string T_AvailableInMinutes { get; private set; }

        [Translate("Flows_DeclarationFlow_AskRating_Title")]
        public string T_AskRating_Title { get; private set; }

        [Translate("Flows_DeclarationFlow_AskRating_Body")]
        public string T_AskRating_Body { get; private set; }

        [Translate("Flows_DeclarationFlow_AskRating_Rate")]
        public string T_AskRating_Rate { get; private set; }

        [Translate("Flows_DeclarationFlow_AskRating_Close")]
        public string T_AskRating_Close { get; private set; }

        [Translate("Flows_DeclarationFlow_File")]
        public string T_File { get; private set; }

        [Translate("Flows_DeclarationFlow_Files")]
        public string T_Files { get; private set; }

        protected ISelfArrangeFlowController SelfArrangeFlowController => GetService<ISelfArrangeFlowController>();
        protected IDeclarationController DeclarationController => GetService<IDeclarationController>();
        protected IAppController AppController => GetService<IAppController>();

        /// <summary>
        /// Picks singular or plural wording in the success notice: 0 or 1 uses T_File and 3 uses
        /// T_Files, each formatted with the count.
        /// </summary>
        protected int NumberOfDeclarationFiles { get; set; }

        public DeclarationToSend Declaration { get; set; }

        public BaseDeclarationFlow(DeclarationToSend declaration)
            : base()
        {
            this.Declaration = declaration;
        }

        protected IEnumerable<BaseType> FileInputFailedFlow()
        {
            // The cancel path clears the restart state and then shows only the cancellation
            // message.
            return this.CreateANewFlow()
                .ThenExecuteAction(DisableRestartQuestion)
                .FollowedByMessage(T_NotaCancelled);
        }

        protected IEnumerable<BaseType> UploadDeclarationSuccessFlow()
        {
            // Title and text are passed as lambdas, so the file count is read when the notice is
            // built, not when this method runs. BranchIn ends either in the rating step or in an
            // empty new flow.
            return CreateANewFlow()
                .ThenExecuteAction(DisableRestartQuestion)
                .FollowedByNotice(NoticeType.Success, () => T_NotaAdded_Success_Title, () => string.Format(NumberOfDeclarationFiles < 2 ? T_File : T_Files, NumberOfDeclarationFiles))
                .FollowedByMessage(T_NotaAdded_Success, copyTextToClipboard: true)
                .FollowedByMessage(T_NotaPaymentDetails, copyTextToClipboard: true)
                .FollowedByMessage(T_AvailableInMinutes, copyTextToClipboard: true)
                .BranchIn(() => ShouldAskForRating(), AskForRating, CreateANewFlow);
        }

        private bool ShouldAskForRating()
        {
            // The rating prompt is offered only when all three hold: demo mode is not User, the
            // app has not asked before, and this controller has not already shown the dialog.
            return GetService<LoginController>().DemoModusActive != DemoMode.User
                && !this.AppController.HasAskedRating
                && !this.DeclarationController.ShowedRatingDialog
            ;
        }

        private IEnumerable<BaseType> AskForRating()
        {
            return this.CreateANewFlow()
                .ThenExecuteAction(ShowRatingDialog);
        }

        /// <summary>
        /// FlowController can be null, so only the interaction flag is guarded; RestartDisabled is
        /// always reset.
        /// </summary>
        protected void DisableRestartQuestion()
        {
            if (this.FlowController != null)
            {
                this.FlowController.CurrentFlowHadUserInteraction = false;
            }

            this.SelfArrangeFlowController.RestartDisabled = false;
        }

        private void ShowRatingDialog()
        {
            // The dialog is opened one second later in a continuation, and the foreground check
            // runs at that moment, not when the action starts.
            Task.Delay(1000).ContinueWith(t =>
            {
                // Toon de rating-dialoog alleen wanneer de app nog op de voorgrond is.
                if (!this.AppController.IsInForeGround)
                {
                    return;
                }

                // This is set before navigating, so ShouldAskForRating turns false even when the
                // user closes the dialog without rating.
                this.DeclarationController.ShowedRatingDialog = true;

                NavigationService.Navigate(new DialogViewModel(T_AskRating_Title, T_AskRating_Body,
                    new DialogCancelCommand
                    {
                        Text = T_AskRating_Close
                    },
                    new Command(p =>
                    {
                        // Only the Rate command sets HasAskedRating; the command is named after
                        // the concrete flow type plus "_Rate".
                        this.AppController.HasAskedRating = true;

                        DiResolver.InteractionsService.RateThisApp(this);
                    }, true, GetType().Name + "_Rate")
                    {
                        Text = T_AskRating_Rate
                    })
                );
            });
        }
    }
}
