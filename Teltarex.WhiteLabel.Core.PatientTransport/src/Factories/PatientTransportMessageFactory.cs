/*
 * Supplies the chat flow with its messages and display settings. User messages are editable and
 * are not marked as chat bot messages. Loader messages come from the chat bot and show its profile
 * picture. Date and time info is switched off and no profile text is given.
 */
using Teltarex.WhiteLabel.Core.BL.Messages;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.Factories.Contracts;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Core.UI;

namespace Teltarex.WhiteLabel.Core.Factories
{
    public class PatientTransportMessageFactory : IMessageFactory
    {
        /// <summary>
        /// Resolved from the IoC container on each read, so every new loader uses the current
        /// animation setting.
        /// </summary>
        private bool AnimateProfilePicture => MvvmCross.Mvx.IoCProvider.Resolve<AppEnvironmentController>().AnimateChatBotIcon;

        public int TextInputMaxCharacters => 0;

        public ZaldeniaImage ProfilePicture => SelfArrangeImages.ChatBotProfilePicture;

        public string ProfileText => null;

        public bool ShowDateTimeInfo => false;

        public bool TrackActionCommands { get; set; }

        /// <summary>
        /// Wraps the text as an editable user message, not a chat bot one.
        /// </summary>
        public IMessageItem GetMessage(string text)
        {
            return new EditableMessage
            {
                IsChatBotMessage = false,
                Text = text,
            };
        }
        public LoaderMessage GetLoaderMessage(string title, string subtitle)
        {
            return new ChatBotLoaderMessage
            {
                IsChatBotMessage = true,
                ShowProfilePicture = true,
                AnimateProfilePicture = AnimateProfilePicture,
                ProfilePicture = SelfArrangeImages.ChatBotProfilePicture,
            };
        }
    }
}
