/*
 * A request for a CMS file of the given type, with the timestamp it inherits.
 */
using Teltarex.Whitelabel.Core.Common;

namespace Teltarex.Whitelabel.Core.SAL
{
    public class GetFileRequest : BaseRequest
    {
        public CmsFileType Type { get; set; }
    }
}
