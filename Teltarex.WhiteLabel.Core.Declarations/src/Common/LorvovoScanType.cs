/*
 * Scan outcomes numbered from None (0) through ErrorTooDark (8).
 */
namespace Teltarex.WhiteLabel.Core.Common;

public enum LorvovoScanType
{
    None,
    Ok,
    OkButTooSmall,
    OkButBadAngles,
    OkButBadAspectRatio,
    OkButOffCenter,
    ErrorNothingDetected,
    ErrorTooNoisy,
    ErrorTooDark,
}
