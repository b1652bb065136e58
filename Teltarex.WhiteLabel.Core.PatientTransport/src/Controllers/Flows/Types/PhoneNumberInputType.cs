/*
 * Phone-number step for patient transport. It shows an input prefilled with an optional default.
 * On completion it strips all whitespace, stores the result in a ContinueRequest on the flow, and
 * echoes it as a chat message. Edit requests from the controller hide the input and finish the
 * step while it is active; Finish and Stop detach that handler.
 */
using System;
using System.Text.RegularExpressions;
using Teltarex.WhiteLabel.Core.BL.API.Requests;
using Teltarex.WhiteLabel.Core.ViewModels.InputRequests;

namespace Teltarex.WhiteLabel.Core.Controllers.Flows.Types
{
    public class PhoneNumberInputType : BaseSelfArrangeType
    {
        private string DefaultPhoneNumber { get; }

        public PhoneNumberInputType(string defaultPhoneNumber)
        {
            DefaultPhoneNumber = defaultPhoneNumber;
        }

        protected override void Start()
        {
            if(FlowController is PatientTransportFlowController controller)
            {
                var baseFlow = Flow;
                if (baseFlow is BasePatientTransportFlow && !baseFlow.IsFinished)
                {
                    controller.OnEditRequested += OnEditRequested;
                }
            }

            RequestInput(new PhoneNumberInputViewModel(this, DefaultPhoneNumber));
        }
        /// <summary>
        /// Finish runs even for another sender type, so the step always completes.
        /// </summary>
        public override async void FinishInput(object sender)
        {
            base.FinishInput(sender);

            if (sender is PhoneNumberInputViewModel viewModel)
            {
                HideInput();

                // Removes every whitespace run: "12 34 56" becomes "123456", and null input
                // becomes an empty string. The same value is stored and echoed.
                var phoneNumber = Regex.Replace(viewModel.Input ?? string.Empty, @"\s+", "");

                if (Flow is BasePatientTransportFlow patientTransportFlow)
                {
                    patientTransportFlow.Request = new ContinueRequest
                    {
                        PhoneNumber = phoneNumber
                    };
                }

                var message = FlowController?.MessageFactory.GetMessage(phoneNumber);
                if (message != null)
                {
                    await Add(message);
                }
            }
            Finish();
        }

        protected override void Finish()
        {
            if(FlowController is PatientTransportFlowController controller)
            {
                controller.OnEditRequested -= OnEditRequested;
            }

            base.Finish();
        }

        public override void Stop()
        {
            base.Stop();

            // Detaches the handler only while the step still has a Flow.
            if (Flow != null)
            {
                if (FlowController is PatientTransportFlowController controller)
                {
                    controller.OnEditRequested -= OnEditRequested;
                }
            }
        }

        private void OnEditRequested(object sender, EventArgs e)
        {
            HideInput();
            Finish();
        }
    }
}
