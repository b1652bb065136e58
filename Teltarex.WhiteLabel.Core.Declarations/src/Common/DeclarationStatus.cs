/*
 * Declaration states: Submitted through Rejected are 0–3, and Unknown is 99.
 */
namespace Teltarex.WhiteLabel.Core.Common;

public enum DeclarationStatus
{
    Submitted,
    Open,
    Completed,
    Rejected,
    Unknown = 99,
}
