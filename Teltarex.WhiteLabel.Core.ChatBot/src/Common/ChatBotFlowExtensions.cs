/*
 * Fluent helpers that build a chat-bot flow as a sequence of steps. Each one appends a single step
 * to the end, using lazy Concat, so calls chain in the order the steps should run. The steps are a
 * feedback request, a prompt with user action buttons, or a batch of chat-bot messages. The batch
 * step defaults to a FinishedDelay of 1000 and to neither first nor history.
 */
using System.Collections.Generic;
using System.Linq;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Controllers.Flows.Types;

namespace Teltarex.WhiteLabel.Core.Common
{
    public static class ChatBotFlowExtensions
    {
        public static IEnumerable<BaseType> ThenWaitForFeedback(this IEnumerable<BaseType> items) =>
            items.Concat(new BaseType[]
            {
                new FeedbackType()
            });

        public static IEnumerable<BaseType> ThenWaitForChatBotUserAction(this IEnumerable<BaseType> items, string message, params UserInputAction[] actions) =>
            items.Concat(new BaseType[]
            {
                new ChatBotActionType
                {
                    Buttons = actions,
                    Message = message
                }
            });

        public static IEnumerable<BaseType> FollowedByChatBotMessages(this IEnumerable<BaseType> items, MessageType[] messageTypes, bool isFirst = false, bool isHistory = false, int delay = 1000) =>
            items.Concat(new BaseType[]
            {
                new ChatBotMessageBulkType()
                {
                    MessageTypes = messageTypes,
                    IsFirst = isFirst,
                    IsHistory = isHistory,
                    FinishedDelay = delay
                }
            });
    }
}
