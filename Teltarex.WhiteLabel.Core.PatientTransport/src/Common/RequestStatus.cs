/*
 * States a ContinueResponse can report, numbered 0 to 3 by default.
 */
namespace Teltarex.WhiteLabel.Core.Common
{
    public enum RequestStatus
    {
        Pending,
        Approved,
        Rejected,
        EndProcess
    }
}
