/*
 * Holds one constant whose value equals its own name through nameof.
 */
namespace Teltarex.WhiteLabel.Core.Common
{
    public static class PatientTransportConstants
    {
        public const string PatientTransportTabs = nameof(PatientTransportTabs);
    }
}
