/*
 * Exposes one static image, found by name through ZaldeniaImage.FromName.
 */
using Zaldenia.Core.UI;

namespace Teltarex.WhiteLabel.Core.UI
{
    public static class AppChatImages
    {
        public static ZaldeniaImage ChatProfilePicture = ZaldeniaImage.FromName("ChatProfilePicture");
    }
}
