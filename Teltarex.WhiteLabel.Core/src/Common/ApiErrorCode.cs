/*
 * API error codes; the only member is UnknownError, which is zero and so the default.
 */
namespace Teltarex.WhiteLabel.Core.Common
{
    public enum ApiErrorCode
    {
        UnknownError = 0
    }
}
