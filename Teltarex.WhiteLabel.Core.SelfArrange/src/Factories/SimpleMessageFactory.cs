/*
 * Supplies fixed message settings and builds plain items: a text limit of 0, no profile picture or
 * text, no date and time info, and action-command tracking on by default. Both builders are
 * virtual, so a subclass can change the item types.
 */
using Teltarex.WhiteLabel.Core.BL.Messages;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.Controllers.Flows.Types;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.Factories.Contracts;
using Teltarex.WhiteLabel.Core.ViewModels.InputRequests;
using Zaldenia.Core.UI;

namespace Teltarex.WhiteLabel.Core.Factories
{
    public class SimpleMessageFactory : IMessageFactory
    {
        public int TextInputMaxCharacters => 0;
        public bool TrackActionCommands { get; set; } = true;
        public ZaldeniaImage ProfilePicture => null;
        public string ProfileText => null;
        public bool ShowDateTimeInfo => false;

        /// <summary>
        /// Text messages built here are marked as not coming from the chatbot.
        /// </summary>
        public virtual IMessageItem GetMessage( string text ) => new Message
        {
            IsChatBotMessage = false,
            Text = text
        };

        public virtual LoaderMessage GetLoaderMessage( string title, string subtitle )
            => new LoaderMessage( title, subtitle );
    }
}
