/*
 * Text kinds SubTitle (0) and Description (1), with no Title member.
 */
namespace Teltarex.WhiteLabel.Core.Common;

public enum RejectedTranslateType
{
    SubTitle,
    Description,
}
