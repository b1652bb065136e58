/*
 * Resolves the two chat bubble background colours once, on first use of the class, looking each
 * one up through Colors.GetColor under its own field name.
 */
using Zaldenia.Core.UI;

namespace Teltarex.WhiteLabel.Core.UI
{
    public static class SelfArrangeColors
    {
        public static ZaldeniaColor ReceivedChatMessageBackground = Colors.GetColor( nameof( ReceivedChatMessageBackground ) );
        public static ZaldeniaColor SendChatMessageBackground = Colors.GetColor( nameof( SendChatMessageBackground ) );
    }
}
