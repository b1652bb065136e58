/*
 * A chat-list notice with a title, body, colour and optional title command. The two-argument
 * constructor uses Colors.Primary.
 */
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Core.Commands;
using Zaldenia.Core.UI;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.Services.Contracts;
using Teltarex.WhiteLabel.Core.BL.Messages;
using Teltarex.WhiteLabel.Core.DAL;

namespace Teltarex.WhiteLabel.Core.BL.Helpers
{

    public class SecondaryNoticeHelper : IMessageItem, IListItem
    {
        /// <inheritdoc/>
        public bool IsChatBotMessage { get; set; }

        /// <inheritdoc/>
        public bool KeepInView { get; set; } = false;

        public string Title { get; set; }
        public string Body { get; set; }
        public ZaldeniaColor Color { get; set; }
        public ZaldeniaCommand TitleCommand { get; set; }
        /// <summary>
        /// The HTML is regenerated from Body on every read, so it follows later changes to Body.
        /// </summary>
        public string DisplayHtml => AppData.GenerateChatHtml(this, body: Body);
        public SecondaryNoticeHelper(string title, string body) : this(Colors.Primary, title, body)
        {
        }


        public SecondaryNoticeHelper(ZaldeniaColor color, string title, string body)
        {
            Color = color;
            Title = title;
            Body = body;
        }

        /// <summary>
        /// The Id comes from Body, so two notices with the same body share an Id; a null body gives
        /// an empty Id.
        /// </summary>
        public string Id => Body ?? string.Empty;
    }

}
