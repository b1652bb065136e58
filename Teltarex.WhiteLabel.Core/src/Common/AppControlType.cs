/*
 * App control states; Unkown is first, so it is the default value.
 */
namespace Teltarex.WhiteLabel.Core.Common
{
    public enum AppControlType
    {
        Unkown,
        Blocked,
        ErrorMessage,
        InfoMessage,
        MandatoryUpdate,
        VoluntaryUpdate,
        Offline
    }
}
