/*
 * Point-of-interest step for patient transport. It shows a picker that may be preset from a stored
 * id and its description. On completion it stores the selected id in a ContinueRequest on the flow
 * and echoes a multi-line label as a chat message. Edit requests from the controller hide the
 * picker and finish the step while it is active; Finish and Stop detach the handler.
 */
using Teltarex.WhiteLabel.Core.BL.API;
using Teltarex.WhiteLabel.Core.BL.API.Requests;
using Teltarex.WhiteLabel.Core.ViewModels.InputRequests;
using System.Text;

namespace Teltarex.WhiteLabel.Core.Controllers.Flows.Types
{
    public class PointOfInterestInputType : BaseSelfArrangeType
    {
        private PointOfInterest DefaultPointOfInterest { get; }

        /// <summary>
        /// A default is built only when both an id and a non-blank answer are given; otherwise no
        /// preset is used.
        /// </summary>
        public PointOfInterestInputType(int? defaultPointOfInterestId, string answer)
        {
            if (defaultPointOfInterestId.HasValue && !string.IsNullOrWhiteSpace(answer))
            {
                DefaultPointOfInterest = new PointOfInterest
                {
                    PoiId = defaultPointOfInterestId.Value,
                    Description = answer
                };
            }
        }

        protected override void Start()
        {
            if (FlowController is PatientTransportFlowController controller)
            {
                var baseFlow = Flow;
                if (baseFlow is BasePatientTransportFlow && !baseFlow.IsFinished)
                {
                    controller.OnEditRequested += OnEditRequested;
                }
            }

            RequestInput(new PointOfInterestInputViewModel(this, DefaultPointOfInterest));
        }
        public override async void FinishInput(object sender)
        {
            base.FinishInput(sender);

            if (sender is PointOfInterestInputViewModel viewModel)
            {
                HideInput();

                // A null selection leaves PointOfInterestId null and produces an empty label.
                var pointOfInterest = viewModel.SelectedItem;

                if (Flow is BasePatientTransportFlow patientTransportFlow)
                {
                    patientTransportFlow.Request = new ContinueRequest
                    {
                        PointOfInterestId = pointOfInterest?.PoiId
                    };
                }

                // The label is the description, then a street line only if a street is set, then a
                // zip and city line only if both are set. For example, description "Clinic",
                // street "Main" and house number 1 with no city gives "Clinic", a newline, then
                // "Main 1".
                var sbKey = new StringBuilder();
                sbKey.Append(pointOfInterest?.Description);
                if (!string.IsNullOrWhiteSpace(pointOfInterest?.Street))
                {
                    sbKey.AppendLine()
                        .Append($"{pointOfInterest.Street} {pointOfInterest.HouseNumber}{pointOfInterest.HouseNumberSuffix}");
                }
                // A non-blank ZipCode implies pointOfInterest is not null, so City can be read
                // without a null check.
                if (!string.IsNullOrWhiteSpace(pointOfInterest?.ZipCode) && !string.IsNullOrWhiteSpace(pointOfInterest.City))
                {
                    sbKey.AppendLine()
                        .Append($"{pointOfInterest.ZipCode} {pointOfInterest.City}");
                }

                var message = FlowController?.MessageFactory.GetMessage(sbKey.ToString());
                if (message != null)
                {
                    await Add(message);
                }
            }
            Finish();
        }

        protected override void Finish()
        {
            if (FlowController is PatientTransportFlowController controller)
            {
                controller.OnEditRequested -= OnEditRequested;
            }

            base.Finish();
        }

        public override void Stop()
        {
            base.Stop();

            // Unsubscribes only while a Flow is still attached.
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
