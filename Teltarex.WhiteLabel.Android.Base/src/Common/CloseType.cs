/*
 * Lists the ways a screen can be closed; Left shares Back's value.
 */
namespace Teltarex.WhiteLabel.Android.Base.Common
{
    public enum CloseType
    {
        None,
        Back,
        Close,
        Left = Back
    }
}
