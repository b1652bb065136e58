/*
 * Builds the chat history from the sessions. The last session's events become the open
 * conversation, and the events of all earlier sessions, merged and ordered by time, become the
 * history. Each set is rendered by its own AppChatFlow into a separate HistoryFlowContainer with
 * delays disabled, and Start polls until both flows finish. The open items are then put at the top
 * of the list with one HistoryMessage above them.
 */
using Teltarex.WhiteLabel.Core.BL.API;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.BL.Messages;
using Teltarex.WhiteLabel.Core.BL.Messages.Chat;
using Teltarex.WhiteLabel.Core.Common;
using Zaldenia.Core.Common;
using Zaldenia.Core.Interactions;
using MoreLinq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Teltarex.WhiteLabel.Core.Controllers.Flows.Types
{
    public class HistoryMessageType : BaseType
    {
        public ChatSession[] ChatSessions { get; }

        public HistoryMessageType(ChatSession[] chatSessions)
        {
            ChatSessions = chatSessions;
        }

        protected override async void Start()
        {
            var openContainer = new HistoryFlowContainer { DisableDelays = true };
            var historyContainer = new HistoryFlowContainer { DisableDelays = true };

            // Null event lists count as empty.
            var openMessages = (ChatSessions.Last().ChatEvents ?? new List<ChatEvent>()).OrderBy(q => q.UtcTime).ToGenesysMessages();
            // Sessions are compared with the last one, so every earlier session is kept, and their
            // events are ordered together by UtcTime.
            var historyMessages = ChatSessions.ToArray().Where(q => q != ChatSessions.Last()).SelectMany(q => q.ChatEvents ?? new List<ChatEvent>()).OrderBy(q => q.UtcTime).ToGenesysMessages();

            var openFlow = new AppChatFlow(openContainer, false, openMessages);
            var historyFlow = new AppChatFlow(historyContainer, false, historyMessages);

            openFlow.Start();
            historyFlow.Start();

            // Polls every 50 ms until both flows report they have finished.
            while (!openFlow.IsFinished || !historyFlow.IsFinished)
                await Task.Delay(50);

            await MainThread.InvokeOnMainThreadAsync(() =>
            {
                if (Items == null)
                    return;

                Items.OfType<LoaderMessage>().ToArray().ForEach(q => Items?.Remove(q));
            });

            // History date separators exist only after an earlier insert, because the message
            // steps mark separators as history in history containers. This check stops the same
            // history from being inserted twice.
            if (Items != null && !Items.OfType<DateMessage>().Any(q => q.IsHistory))
            {
                // The open items go in at index 0 first, so the HistoryMessage inserted at 0
                // afterwards sits above them.
                if (openContainer.Items?.Any() == true)
                    await Items.InsertRange(openContainer.Items, 0);

                if (historyContainer.Items?.Any() == true)
                    await MainThread.InvokeOnMainThreadAsync(() =>
                    {
                        Items.Insert(0, new HistoryMessage(Flow?.FlowContainer, historyContainer.Items));
                    });
            }
            Finish();
        }
    }
}
