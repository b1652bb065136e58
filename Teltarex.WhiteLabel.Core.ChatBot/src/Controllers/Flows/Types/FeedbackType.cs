/*
 * Flow step that asks the user for feedback and finishes once input arrives, hiding the input only
 * when the feedback view model sent it.
 */
using Teltarex.WhiteLabel.Core.ViewModels.ChatBot.InputRequests;

namespace Teltarex.WhiteLabel.Core.Controllers.Flows.Types
{
    public class FeedbackType : BaseSelfArrangeType
    {
        protected override void Start() => RequestInput(new FeedbackInputViewModel(this));

        /// <inheritdoc />
        public override void FinishInput(object sender)
        {
            base.FinishInput(sender);

            if (sender is FeedbackInputViewModel)
                HideInput();
            
            Finish();
        }
    }
}
