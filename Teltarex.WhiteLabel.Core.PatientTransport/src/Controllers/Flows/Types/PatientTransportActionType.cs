/*
 * Action-button step that, while its flow is an unfinished patient transport flow, listens for
 * edit requests. On an edit it removes its button messages and finishes. Finish and Stop both
 * detach the handler.
 */
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Controllers.Flows;

namespace Teltarex.WhiteLabel.Core.Controllers.Flows.Types
{
    public class PatientTransportActionType : ActionType
    {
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

            base.Start();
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

            if (Flow != null)
            {
                if (FlowController is PatientTransportFlowController controller)
                {
                    controller.OnEditRequested -= OnEditRequested;
                }
            }
        }

        /// <summary>
        /// Awaits removal of the button messages before Finish, so the buttons are gone first. The
        /// handler is async void, so exceptions are not returned to the event's caller.
        /// </summary>
        private async void OnEditRequested(object sender, System.EventArgs e)
        {
            await RemoveRange(ButtonMessages);

            Finish();
        }
    }
}
