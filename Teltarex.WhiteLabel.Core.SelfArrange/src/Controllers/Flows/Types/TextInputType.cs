/*
 * Asks the user for text, turns the submitted input into a chat message through the message
 * factory, optionally waits, and finishes the step.
 */
using Teltarex.WhiteLabel.Core.ViewModels.InputRequests;
using System.Threading.Tasks;

namespace Teltarex.WhiteLabel.Core.Controllers.Flows.Types
{
    public class TextInputType : BaseSelfArrangeType
    {
        protected override void Start()
        {
            // The maximum character count falls back to 0 when there is no FlowController.
            RequestInput(new TextInputViewModel(this, FlowController?.MessageFactory.TextInputMaxCharacters ?? 0));
        }

        public override async void FinishInput(object sender)
        {
            base.FinishInput(sender);

            // Input from any other sender skips hiding the input and adding a message, but the
            // step still finishes.
            if (sender is TextInputViewModel inputVM)
            {
                HideInput();

                var msg = FlowController?.MessageFactory.GetMessage(inputVM.Input);

                if (msg != null) await Add(msg);
            }

            // The delay is skipped when DisableDelays is true or when there is no FlowController.
            if (!(FlowController?.DisableDelays ?? true)) await Task.Delay(FinishedDelay);

            Finish();
        }
    }
}
