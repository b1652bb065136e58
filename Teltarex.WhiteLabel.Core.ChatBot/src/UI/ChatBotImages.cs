/*
 * Holds the two shared feedback icons, looked up by name and used for positive and negative
 * feedback.
 */
using Zaldenia.Core.UI;

namespace Teltarex.WhiteLabel.Core.UI
{
    public class ChatBotImages
    {
        public static ZaldeniaImage PositiveFeedback = ZaldeniaImage.FromName("IconPositiveFeedback");
        public static ZaldeniaImage NegativeFeedback = ZaldeniaImage.FromName("IconNegativeFeedback");

    }
}
