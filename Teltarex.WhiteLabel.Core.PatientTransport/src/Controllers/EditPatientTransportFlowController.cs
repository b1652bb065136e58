/*
 * Extends the patient transport flow controller with one settable EditRequest property and adds no
 * behaviour.
 */
using Teltarex.WhiteLabel.Core.BL.API.Requests;

namespace Teltarex.WhiteLabel.Core.Controllers
{
    public class EditPatientTransportFlowController : PatientTransportFlowController
    {
        public EditRequest EditRequest { get; set; }
    }
}
