/*
 * Shows a SecondaryNoticeMessage with a title and an optional notice type. It reuses MessageType's
 * logic for the profile, date separator and timestamp, and only replaces the item that GetMessage
 * builds.
 */
using Teltarex.WhiteLabel.Core.BL.Messages;

namespace Teltarex.WhiteLabel.Core.Controllers.Flows.Types
{
    public class SecondaryNoticeMessageType : MessageType
    {
        /// <summary>
        /// This is null when the two-argument constructor is used, and it is passed as is to the
        /// SecondaryNoticeMessage constructor.
        /// </summary>
        public NoticeType? Type { get; }
        public string Title { get; }

        public SecondaryNoticeMessageType(string title, string text)
        {
            Title = title;
            Text = text;
            IsHtml = true;
        }

        /// <summary>
        /// Chains to the two-argument constructor, so title, text and IsHtml are set before Type is
        /// assigned.
        /// </summary>
        public SecondaryNoticeMessageType(NoticeType type, string title, string text) : this(title, text)
        {
            Type = type;
        }

        /// <summary>
        /// Copies the same fields as the base Message branch, adds Title, and passes Type through
        /// the constructor. Because this override returns no HtmlMessage, IsHtml does not pick the
        /// item type here.
        /// </summary>
        protected override IMessageItem GetMessage(bool showProfilePicture, bool showProfileText, bool animateProfilePicture)
        {
            return new SecondaryNoticeMessage(Type)
            {
                Title = Title,
                Text = FuncText?.Invoke() ?? Text,
                IsChatBotMessage = IsChatBotMessage,
                ProfilePicture = FlowController?.MessageFactory.ProfilePicture,
                ProfileText = FlowController?.MessageFactory.ProfileText,
                ShowProfilePicture = showProfilePicture,
                ShowProfileText = showProfileText,
                SendAt = SendAt,
                ShowSendAt = FlowController?.MessageFactory.ShowDateTimeInfo ?? false,
                ShowMessageRead = false,
                AnimateProfilePicture = animateProfilePicture,
                KeepInView = KeepInView,
            };
        }
    }
}
