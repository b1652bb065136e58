/*
 * Six states numbered 0 to 5, so Unknown is 5, not 99.
 */
namespace Teltarex.WhiteLabel.Core.Common;

public enum RobinDeclarationStatus
{
    Submitted,
    Received,
    Accepted,
    Rejected,
    RequestData,
    Unknown,
}
