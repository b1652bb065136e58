/*
 * Button section item that can also act as a message item, with chat-bot and keep-in-view flags.
 */
using Teltarex.WhiteLabel.Core.BL.Messages;
using Zaldenia.Core.BL.Sections;


namespace Teltarex.WhiteLabel.Core.BL.Sections
{
    public class UnderlineButtonSectionItem : ButtonSectionItem, IMessageItem
    {
        public bool IsChatBotMessage { get; set; }
        public bool KeepInView { get; set; }
    }
}
