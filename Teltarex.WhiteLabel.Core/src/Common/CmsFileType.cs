/*
 * Kinds of CMS files; Unknown is first, so it is the default.
 */
using Zaldenia.Core.Attributes;

namespace Teltarex.WhiteLabel.Core.Common
{
    public enum CmsFileType
    {
        Unknown,
        GenesysCertificate,
        LorvovoKey,
        GenesysCertificateNet7
    }
}
