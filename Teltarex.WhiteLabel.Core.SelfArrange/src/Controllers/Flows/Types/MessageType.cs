/*
 * Builds one chat message for a flow step and prepares the existing conversation for it. Start
 * passes the inherited Items collection to GetMessages, hands the result to AddRange, then calls
 * Finish. GetMessages reads the current last item to decide whether to show the profile picture
 * and text, stops animation on earlier messages, may hide the previous message's timestamp, and
 * puts a DateMessage before the new message when a date separator is due. Subclasses change the
 * kind of item produced by overriding GetMessage. Changes to existing items go through Invoke,
 * which runs them on the main thread when InvokeOnMainThread is true.
 */
using Teltarex.WhiteLabel.Core.BL.Messages;
using Teltarex.WhiteLabel.Core.BL.Messages.Chat;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Zaldenia.Core.Interactions;
using MvvmCross;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Teltarex.WhiteLabel.Core.Controllers.Flows.Types
{
    public class MessageType : BaseType
    {
        public string Text { get; set; }
        public Func<string> FuncText { get; set; }
        public bool IsChatBotMessage { get; set; } = true;
        public bool IsHtml { get; set; }
        public DateTime SendAt { get; set; }
        public bool KeepInView { get; set; }

        protected virtual bool InvokeOnMainThread => true;

        protected override async void Start()
        {
            // GetMessages must run before AddRange, because it inspects the last item of Items
            // before the new items are added.
            var items = await GetMessages(Items, InvokeOnMainThread);

            await AddRange(InvokeOnMainThread, items);

            Finish();
        }

        public async Task<IEnumerable<IMessageItem>> GetMessages(AppObservableCollection<IMessageItem> items, bool mainThread = true)
        {
            List<IMessageItem> messages = new();

            bool showProfilePicture = false;
            bool showProfileText = false;
            bool animateProfilePicture = false;

            // When FlowController is null the whole chain is null, so no picture is shown.
            if (FlowController?.MessageFactory.ProfilePicture != null)
            {
                showProfilePicture = GetShowProfile(items);

                // Animation is turned on only for the newest message, so HandleProfilePicture
                // first clears the flag on earlier messages.
                if (showProfilePicture && GetShowAnimate())
                {
                    animateProfilePicture = true;

                    await HandleProfilePicture(items, mainThread);
                }
            }

            if (!string.IsNullOrWhiteSpace(FlowController?.MessageFactory.ProfileText))
            {
                // The profile text follows the same rule as the picture but is decided on its own,
                // so either can show without the other.
                showProfileText = GetShowProfile(items);
            }

            if (FlowController?.MessageFactory.ShowDateTimeInfo ?? false)
            {
                // A default DateTime counts as unset and becomes the current time. It is stored on
                // the instance, so the date checks and GetMessage use the same timestamp.
                if (SendAt == new DateTime()) SendAt = DateTime.Now;

                // Any DateMessage is added to the list before the main message, so the separator
                // comes first.
                await HandleDateTimeMessages(items, messages, mainThread);
            }

            messages.Add(GetMessage(showProfilePicture, showProfileText, animateProfilePicture));

            return messages;
        }

        /// <summary>
        /// Both branches set the same properties. FuncText takes precedence over Text and is read
        /// only when the message is built. ShowMessageRead always starts false.
        /// </summary>
        protected virtual IMessageItem GetMessage(bool showProfilePicture, bool showProfileText, bool animateProfilePicture)
        {
            if (IsHtml)
            {
                return new HtmlMessage
                {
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

            return new Message
            {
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

        /// <summary>
        /// When mainThread is false, the action runs synchronously on the caller's thread and an
        /// already completed task is returned.
        /// </summary>
        protected Task Invoke(bool mainThread, Action action)
        {
            if (mainThread) return MainThread.InvokeOnMainThreadAsync(action);

            action();

            return Task.CompletedTask;
        }

        /// <summary>
        /// For example, a bot message after a user message, after a DateMessage, or into an empty
        /// or null list shows the profile. A second bot message in a row does not, so only the
        /// first message of a run carries it.
        /// </summary>
        protected virtual bool GetShowProfile(AppObservableCollection<IMessageItem> items)
            => IsChatBotMessage && (items == null || !items.Any() || !items.Last().IsChatBotMessage || TypCheckForShowProfile(items));

        /// <summary>
        /// The environment controller is resolved from the MvvmCross container on every call.
        /// </summary>
        protected bool GetShowAnimate() => Mvx.IoCProvider.Resolve<AppEnvironmentController>().AnimateChatBotIcon;

        /// <summary>
        /// This compares exact types, so a class derived from DateMessage does not match. It is
        /// only reached when items is non-empty, because of the checks before it in GetShowProfile.
        /// </summary>
        protected virtual bool TypCheckForShowProfile(AppObservableCollection<IMessageItem> items)
            => items?.Last().GetType() == typeof(DateMessage);

        private async Task HandleProfilePicture(AppObservableCollection<IMessageItem> items, bool mainThread)
        {
            if (!items?.Any() ?? true) return;

            // The matching items are copied to an array before any flags change. Each flag is then
            // cleared in its own awaited Invoke.
            var messages = items.OfType<Message>().Where(q => q.AnimateProfilePicture).ToArray();

            for (int i = 0; i < messages.Length; i++)
            {
                var item = messages[i];

                await Invoke(mainThread, () =>
                {
                    item.AnimateProfilePicture = false;
                });
            }
        }

        /// <summary>
        /// Example: if the last message is a bot message at 10:15:20 and this one is a bot message
        /// at 10:15:50, they fall in the same minute, so the earlier one hides its time and read
        /// marker. If the last message is from an earlier day, a DateMessage is added. If the last
        /// item is not a Message, both checks are skipped. An empty list always gets a DateMessage.
        /// </summary>
        protected async Task HandleDateTimeMessages(AppObservableCollection<IMessageItem> items, List<IMessageItem> messages, bool mainThread)
        {
            if (items?.Any() ?? false)
            {
                var lastMessage = items.Last();

                if (lastMessage is Message lastMsg)
                {
                    if (lastMsg.IsChatBotMessage == IsChatBotMessage && lastMsg.SendAt.IsSameMinute(SendAt))
                    {
                        await Invoke(mainThread, () =>
                        {
                            lastMsg.ShowMessageRead = false;
                            lastMsg.ShowSendAt = false;
                        });
                    }

                    if (!lastMsg.SendAt.IsSameDate(SendAt))
                        messages.Add(new DateMessage(SendAt));
                }

                CheckForDateTimeTypes(items, messages);
            }
            else
                messages.Add(new DateMessage(SendAt));
        }

        /// <summary>
        /// Requires a non-empty items collection, which HandleDateTimeMessages checks before
        /// calling.
        /// </summary>
        protected void CheckForDateTimeTypes(AppObservableCollection<IMessageItem> items, List<IMessageItem> messages)
        {
            var lastMessage = items.Last();

            if (lastMessage is HistoryMessage)
                messages.Add(new DateMessage(SendAt));
        }
    }
}
