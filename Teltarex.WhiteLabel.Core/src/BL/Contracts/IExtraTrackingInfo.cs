/*
 * Exposes a read-only string of extra information for tracking.
 */
namespace Teltarex.WhiteLabel.Core.BL.Contracts
{
    public interface IExtraTrackingInfo
    {
        string TrackingInfo { get; }
    }
}
