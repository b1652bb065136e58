/*
 * Flow controller for the patient transport chat, built with its own message factory;
 * EditRequested raises OnEditRequested for any subscribers.
 */
using System;
using Teltarex.WhiteLabel.Core.Factories;

namespace Teltarex.WhiteLabel.Core.Controllers
{
    public class PatientTransportFlowController : BaseFlowController
    {
        public event EventHandler OnEditRequested;
        public PatientTransportFlowController() : base(new PatientTransportMessageFactory())
        {
        }

        public void EditRequested()
        {
            OnEditRequested?.Invoke(this, EventArgs.Empty);
        }
    }
}
