/*
 * A list item that carries a header title. Its Id is always empty, and it exposes the two message
 * flags as plain settable properties.
 */
using Teltarex.WhiteLabel.Core.BL.Messages;
using Zaldenia.Core.BL.Contracts;

namespace Teltarex.WhiteLabel.Core.BL.Helpers
{

    public class HeaderListItem : IMessageItem, IListItem
    {
        /// <inheritdoc/>
        public bool IsChatBotMessage { get; set; }

        /// <inheritdoc/>
        public bool KeepInView { get; set; }
        public string Title { get; set; }

        public string Id => string.Empty;
    }

}
