/*
 * Kinds of CMS file a GetFileRequest can ask for; Unknown is zero.
 */
namespace Teltarex.Whitelabel.Core.Common
{
    public enum CmsFileType
    {
        Unknown = 0,
        GenesysCertificate = 1,
        LorvovoKey = 2,
    }
}
