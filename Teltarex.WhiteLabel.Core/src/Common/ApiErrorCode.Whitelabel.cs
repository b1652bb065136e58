/*
 * Error codes that BaseResponse collects; UnknownError, zero, is the only one.
 */
namespace Teltarex.Whitelabel.Core.Common
{
    public enum ApiErrorCode
    {
        UnknownError = 0
    }
}
