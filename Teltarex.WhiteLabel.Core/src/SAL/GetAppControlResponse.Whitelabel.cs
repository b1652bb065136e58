/*
 * A response carrying an app-control instruction and update information, plus the error codes it
 * inherits.
 */
using Teltarex.Whitelabel.Core.BL;

namespace Teltarex.Whitelabel.Core.SAL
{
    public class GetAppControlResponse : BaseResponse
    {
        public AppControl AppControl { get; set; }

        public UpdateInfo UpdateInfo { get; set; }
    }
}
