/*
 * Authorization states; their declared order differs from the OrderStatus ranking.
 */
namespace Teltarex.WhiteLabel.Core.Common
{
    public enum AuthorizationStatus
    {
        Future,
        Approved,
        AlmostExpired,
        Expired
    }
}
