/*
 * Turns one chat message into list items, grouping it with the message before it and adding date
 * separators. Start removes loader messages, takes the typing indicator out, and decides whether
 * the profile picture shows. It then adds a date separator when needed and appends the item that
 * DoStart builds. Subclasses change only what DoStart builds: a plain message, a notice or a URL
 * message.
 */
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.BL.Messages;
using Teltarex.WhiteLabel.Core.BL.Messages.Chat;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Teltarex.WhiteLabel.Core.UI;
using MoreLinq;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Teltarex.WhiteLabel.Core.Controllers.Flows.Types
{
    public class AppChatMessageType : MessageType
    {
        public long UnixTime { get; set; }

        /// <summary>
        /// Containers that render history do not scroll to the end.
        /// </summary>
        protected override bool ScrollToEndOnFinish => Flow?.FlowContainer is not HistoryFlowContainer;

        protected override async void Start()
        {
            await Invoke(ScrollToEndOnFinish, () =>
            {
                if (Items == null)
                    return;

                Items.OfType<LoaderMessage>().ToArray().ForEach(q => Items?.Remove(q));
            });

            // The first typing indicator is read before it is removed, so it can be added again
            // below a user message.
            var loader = Items?.OfType<StartedTypingMessage>().ToArray().FirstOrDefault();
            await Invoke(ScrollToEndOnFinish, () =>
            {
                if (Items == null)
                    return;

                Items.OfType<StartedTypingMessage>().ToArray().ForEach(q => Items?.Remove(q));
            });
            var items = new List<IMessageItem>();
            // The picture shows for a bot message when the list is null or empty, when the last
            // item is not a bot message, or when it is a date or history separator.
            var showProfile = IsChatBotMessage && (Items?.Any() != true || !Items.Last().IsChatBotMessage || Items.Last().GetType() == typeof(DateMessage) || Items.Last().GetType() == typeof(HistoryMessage));
            if (Items?.Any() == true)
            {
                var lastItem = Items.Last();

                if (lastItem is Message message)
                {
                    // The previous message loses its read mark and time when it is from the same
                    // side and IsSameMinute holds, so only the newest message in the group shows
                    // them.
                    if (message.IsChatBotMessage == IsChatBotMessage && message.SendAt.IsSameMinute(UnixTime.ToDateTime(true)))
                        await Invoke(ScrollToEndOnFinish, () =>
                        {
                            message.ShowMessageRead = false;
                            message.ShowSendAt = false;
                        });

                    // A new day starts with a separator, which is marked as history when the flow
                    // renders into a history container.
                    if (!message.SendAt.IsSameDate(UnixTime.ToDateTime(true)))
                        items.Add(new DateMessage(UnixTime.ToDateTime(true), Flow?.FlowContainer is HistoryFlowContainer));

                }

                else if (Items.Last() is HistoryMessage)
                {
                    // The history block is always followed by a date separator.
                    items.Add(new DateMessage(UnixTime.ToDateTime(true), Flow?.FlowContainer is HistoryFlowContainer));
                }
            }
            else
            {
                // This branch also runs when Items is null, because null?.Any() is not true.
                items.Add(new DateMessage(UnixTime.ToDateTime(true), Flow?.FlowContainer is HistoryFlowContainer));
            }

            items.Add(DoStart(showProfile));

            // The typing indicator comes back only after a user message, so it stays below it. A
            // bot message leaves it removed.
            if (loader != null && !IsChatBotMessage)
            {
                items.Add(loader);
                await Task.Delay(100);
            }
            await AddRange(ScrollToEndOnFinish, items);
            Finish();
        }

        /// <summary>
        /// Only user messages show a read mark, and every message shows its send time.
        /// </summary>
        protected virtual IMessageItem DoStart(bool showProfile)
        {
            return new Message
            {
                ProfilePicture = AppChatImages.ChatProfilePicture,
                Text = Text,
                IsChatBotMessage = IsChatBotMessage,
                SendAt = UnixTime.ToDateTime(true),
                ShowProfilePicture = showProfile,
                ShowMessageRead = !IsChatBotMessage,
                ShowSendAt = true
            };
        }
    }

    /// <summary>
    /// Adds a title and notice type on top of the message fields.
    /// </summary>
    public class AppChatNoticeMessageType : AppChatMessageType
    {
        public string Title { get; set; }

        public NoticeType NoticeType { get; set; }

        protected override IMessageItem DoStart(bool showProfile)
        {
            return new SecondaryNoticeMessage(NoticeType)
            {
                ProfilePicture = AppChatImages.ChatProfilePicture,
                Title = Title,
                Text = Text,
                IsChatBotMessage = IsChatBotMessage,
                SendAt = UnixTime.ToDateTime(true),
                ShowProfilePicture = showProfile,
                ShowMessageRead = !IsChatBotMessage,
                ShowSendAt = true
            };
        }
    }

    public class AppChatUrlMessageType : AppChatMessageType
    {
        protected override IMessageItem DoStart(bool showProfile)
        {
            return new UrlMessage
            {
                ProfilePicture = AppChatImages.ChatProfilePicture,
                Text = Text,
                IsChatBotMessage = IsChatBotMessage,
                SendAt = UnixTime.ToDateTime(true),
                ShowProfilePicture = showProfile,
                ShowMessageRead = !IsChatBotMessage,
                ShowSendAt = true
            };
        }
    }
}
