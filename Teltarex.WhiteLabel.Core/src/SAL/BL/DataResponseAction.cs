/*
 * Response outcomes numbered as HTTP-style status codes; UserBlocked equals NoAccessBlocked (423),
 * so both names compare equal.
 */
namespace Teltarex.WhiteLabel.Core.SAL.BL
{
    public enum DataResponseAction
    {
        Succes = 200,
        NoData = 204,
        NotRegistered = 401,
        NoAccess = 403,
        NotFound = 404,
        TimeOut = 408,
        NoAccessBlocked = 423,
        UserBlocked = NoAccessBlocked,
        Unknown = 999,
        NoConnection = 950
    }
}
