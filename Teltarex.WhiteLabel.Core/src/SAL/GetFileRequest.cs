/*
 * Request naming which CmsFileType to fetch, plus the inherited RequestedAt.
 */
using Teltarex.WhiteLabel.Core.Common;

namespace Teltarex.WhiteLabel.Core.SAL
{
    public class GetFileRequest : BaseRequest
    {
        public CmsFileType Type { get; set; }
    }
}
