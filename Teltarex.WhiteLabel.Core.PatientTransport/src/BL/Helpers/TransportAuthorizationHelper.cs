/*
 * Bundles a TransportAuthorization and a PatientTransportInsured in one settable object.
 */
using Teltarex.WhiteLabel.Core.BL.API;

namespace Teltarex.WhiteLabel.Core.BL.Helpers
{
    public class TransportAuthorizationHelper
    {
        public TransportAuthorization Authorization { get; set; }
        public PatientTransportInsured Insured { get; set; }
    }
}
