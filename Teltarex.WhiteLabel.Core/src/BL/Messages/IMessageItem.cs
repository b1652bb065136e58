/*
 * Message list item with settable flags for a chat bot message and for keeping it in view.
 */
using Zaldenia.Core.BL.Contracts;

namespace Teltarex.WhiteLabel.Core.BL.Messages
{
    public interface IMessageItem : IListItem
    {
        bool IsChatBotMessage { get; set; }

        bool KeepInView { get; set; }
    }
}
