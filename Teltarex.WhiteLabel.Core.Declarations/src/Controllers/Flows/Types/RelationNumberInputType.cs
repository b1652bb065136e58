/*
 * Asks for a relation number and strips all whitespace from it. It then hands the result to the
 * callback and echoes it as a message when the message factory returns one. Finish runs for any
 * sender, even one that is not a RelationNumberInputViewModel.
 */
using System;
using System.Text.RegularExpressions;
using Teltarex.WhiteLabel.Core.ViewModels.InputRequests;

namespace Teltarex.WhiteLabel.Core.Controllers.Flows.Types
{
    public class RelationNumberInputType : BaseSelfArrangeType
    {
        private Action<string> ValueCallback { get; set; }
        
        public RelationNumberInputType(Action<string> valueCallback)
        {
            ValueCallback = valueCallback;
        }

        protected override void Start()
        {
            RequestInput(new RelationNumberInputViewModel(this));
        }

        public override async void FinishInput(object sender)
        {
            base.FinishInput(sender);
            
            if (sender is RelationNumberInputViewModel relationNumberInputViewModel)
            {
                HideInput();

                // A null input becomes an empty string, and " 12 34 " becomes "1234".
                var relationNumber = Regex.Replace(relationNumberInputViewModel.Input ?? string.Empty, @"\s+", "");
                ValueCallback.Invoke(relationNumber);
                
                var message = FlowController?.MessageFactory.GetMessage(relationNumber);
                
                if (message != null)
                {
                    await Add(message);
                }
            }
            
            Finish();
        }
    }
}
