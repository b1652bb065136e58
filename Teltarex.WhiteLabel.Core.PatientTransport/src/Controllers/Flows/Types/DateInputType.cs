/*
 * Date step for patient transport. BaseDateInputType handles the default, the minimum and maximum
 * dates, and showing the input. On completion this class stores only the date part in a
 * ContinueRequest on the flow. While the flow is unfinished it also listens for edit requests, so
 * an edit hides the input and finishes the step; Finish and Stop detach the handler.
 */
using Teltarex.WhiteLabel.Core.Controllers.Flows;
using Teltarex.WhiteLabel.Core.BL.API.Requests;
using Teltarex.WhiteLabel.Core.ViewModels.InputRequests;

namespace Teltarex.WhiteLabel.Core.Controllers.Flows.Types
{
    public class DateInputType : BaseDateInputType
    {
        public DateInputType(
            System.DateTime? defaultDate,
            System.DateTime? minDate,
            System.DateTime? maxDate
        ) : base(defaultDate, minDate, maxDate)
        { }

        protected override void Start()
        {
            if (FlowController is PatientTransportFlowController controller)
            {
                var baseFlow = Flow;
                // Subscribes only when the flow is an unfinished BasePatientTransportFlow, so
                // finished flows do not react to edits.
                if (baseFlow is BasePatientTransportFlow && !baseFlow.IsFinished)
                {
                    controller.OnEditRequested += OnEditRequested;
                }
            }

            base.Start();
        }

        /// <summary>
        /// The .Date part drops the time of day, and a null input leaves Date null. The new request
        /// replaces any earlier one.
        /// </summary>
        protected override void DoFinishInput(DateInputViewModel dateInputViewModel)
        {
            if (Flow is BasePatientTransportFlow patientTransportFlow)
            {
                patientTransportFlow.Request = new ContinueRequest
                {
                    Date = dateInputViewModel.DateInput?.Date
                };
            }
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
