/*
 * Title, SubTitle and Description are 0 to 2, so SubTitle's number differs from
 * RejectedTranslateType's.
 */
namespace Teltarex.WhiteLabel.Core.Common;

public enum RobinTranslateType
{
    Title,
    SubTitle,
    Description,
}
