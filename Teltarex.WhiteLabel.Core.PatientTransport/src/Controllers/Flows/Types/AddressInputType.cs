/*
 * Collects an address as one chat step. It shows an address input with an optional default. When
 * the user finishes, it stores a ContinueRequest on the patient transport flow with house number,
 * suffix and upper-cased zip code, and echoes the entry as a chat message. While the step is
 * active it listens to the controller's OnEditRequested, so an edit hides the input and finishes
 * the step; Finish and Stop both detach that handler.
 */
using Teltarex.WhiteLabel.Core.BL.API;
using Teltarex.WhiteLabel.Core.BL.API.Requests;
using Teltarex.WhiteLabel.Core.ViewModels.InputRequests;

namespace Teltarex.WhiteLabel.Core.Controllers.Flows.Types
{
    public class AddressInputType : BaseSelfArrangeType
    {
        private Address DefaultAddress { get; }

        public AddressInputType(Address defaultAddress)
        {
            DefaultAddress = defaultAddress;
        }

        protected override void Start()
        {
            // Subscribes only for a PatientTransportFlowController whose flow is an unfinished
            // BasePatientTransportFlow.
            if(FlowController is PatientTransportFlowController controller)
            {
                var baseFlow = Flow;
                if (baseFlow is BasePatientTransportFlow && !baseFlow.IsFinished)
                {
                    controller.OnEditRequested += OnEditRequested;
                }
            }

            RequestInput(new AddressInputViewModel(this, DefaultAddress));
        }
        /// <summary>
        /// Finish runs even when the sender is not an AddressInputViewModel. The echo text for zip
        /// "1234ab", house number 5 and suffix "a" is "1234AB, 5a".
        /// </summary>
        public override async void FinishInput(object sender)
        {
            base.FinishInput(sender);

            if (sender is AddressInputViewModel viewModel)
            {
                HideInput();

                if (Flow is BasePatientTransportFlow patientTransportFlow)
                {
                    // Replaces any earlier Request on the flow as a whole.
                    patientTransportFlow.Request = new ContinueRequest
                    {
                        Address = new Address
                        {
                            HouseNumber = viewModel.HouseNumber,
                            HouseNumberSuffix = viewModel.HouseNumberSuffix,
                            ZipCode = viewModel.ZipCode?.ToUpper()
                        }
                    };
                }

                var message = FlowController?.MessageFactory.GetMessage($"{viewModel.ZipCode?.ToUpper()}, {viewModel.HouseNumber}{viewModel.HouseNumberSuffix}");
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

        /// <summary>
        /// Detaches the handler only while the step still has a Flow.
        /// </summary>
        public override void Stop()
        {
            base.Stop();

            if (Flow != null)
            {
                if (FlowController is PatientTransportFlowController controller)
                {
                    controller.OnEditRequested -= OnEditRequested;
                }
            }
        }

        private void OnEditRequested(object sender, System.EventArgs e)
        {
            HideInput();
            Finish();
        }
    }
}
