/*
 * Loads the chat images once, on first use of the class. IconPDF and ChatBotProfilePicture are
 * looked up by their field names; the other three use explicit names that differ from the field
 * names, so renaming those fields does not change the lookup.
 */
using Zaldenia.Core.UI;

namespace Teltarex.WhiteLabel.Core.UI
{
    public static class SelfArrangeImages
    {
        public static ZaldeniaImage IconPDF = ZaldeniaImage.FromName( nameof( IconPDF ) );

        public static ZaldeniaImage MessageRead = ZaldeniaImage.FromName( "IconMessageRead" );
        public static ZaldeniaImage SendChat = ZaldeniaImage.FromName( "IconSendChat" );
        public static ZaldeniaImage ChatBotProfilePicture = ZaldeniaImage.FromName( nameof( ChatBotProfilePicture ) );
        public static ZaldeniaImage DatePicker = ZaldeniaImage.FromName( "IconDatePicker" );
    }
}
