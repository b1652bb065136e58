/*
 * Builds the lazy sequence of flow items that drives the chat screen. Each chainable helper
 * appends an item only when its input is meaningful, and otherwise returns the sequence unchanged.
 * Live Genesys messages and stored history are both mapped to message, link or typing flow types,
 * and other event types are dropped.
 */
using Teltarex.WhiteLabel.Core.BL.API;
using Teltarex.WhiteLabel.Core.BL.Genesys.Responses;
using Teltarex.WhiteLabel.Core.Controllers.Flows.Types;


namespace Teltarex.WhiteLabel.Core.Common;

public static class AppChatFlowExtensions
{
    public static IEnumerable<BaseType> Initialize(this IEnumerable<BaseType> items, bool initialize, bool clearItems)
    {
        // Adds an initialize item only when at least one flag is set. For example, (false, true)
        // appends AppChatInitializeType(false, true), while (false, false) appends nothing.
        return !initialize && !clearItems
            ? items
            : items.Concat(new[] { new AppChatInitializeType(initialize, clearItems) });
    }

    public static IEnumerable<BaseType> AddLoading(this IEnumerable<BaseType> items, string loadingMessage)
    {
        return string.IsNullOrWhiteSpace(loadingMessage)
            ? items
            : items.Concat(new[] { new AppChatLoaderMessageType { Text = loadingMessage } });
    }

    public static IEnumerable<BaseType> SetHistory(this IEnumerable<BaseType> items, ChatSession[] chatSessions)
    {
        return chatSessions is null || !chatSessions.Any()
            ? items
            : items.Concat(new[] { new HistoryMessageType(chatSessions) });
    }

    public static IEnumerable<BaseType> FromGenesysMessages(this IEnumerable<BaseType> items,
        List<GenesysMessage> messages)
    {
        // Null results from unmapped event types are filtered out, so only renderable items
        // follow.
        return messages is null || !messages.Any()
            ? items
            : items.Concat(messages.Select(q => q.FromGenesysMessages()).Where(q => q is not null));
    }

    public static BaseType FromGenesysMessages(this GenesysMessage message)
    {
        // A missing sender counts as the chat-bot side, because null is not equal to Client; only
        // Client messages count as the user's own.
        var isChatBotMessage = message.From?.Type != GenesysFromType.Client;
        if (message.Type == GenesysMessageType.Message)
            return new AppChatMessageType
            {
                Text = message.Text,
                UnixTime = message.UtcTime,
                IsChatBotMessage = isChatBotMessage
            };

        if (message.Type == GenesysMessageType.PushUrl)
            return new AppChatUrlMessageType
            {
                Text = message.Text,
                UnixTime = message.UtcTime,
                IsChatBotMessage = isChatBotMessage
            };

        // Typing events are shown only for the other side, and the sender's nickname becomes the
        // item's text.
        if (message.Type == GenesysMessageType.TypingStarted && isChatBotMessage)
            return new StartedTypingType
            {
                Text = message.From?.Nickname,
                UnixTime = message.UtcTime,
                IsChatBotMessage = true
            };

        if (message.Type == GenesysMessageType.TypingStopped && isChatBotMessage) return new StoppedTypingType();

        // Joins, leaves, notices, idle alerts and file events reach this line and yield null.
        return null;
    }

    public static List<GenesysMessage> ToGenesysMessages(this IEnumerable<ChatEvent> chatEvents)
    {
        // Turns stored events into live message objects so both paths use FromGenesysMessages.
        // MessageType is fixed to "text", and ToList builds the list at once.
        return chatEvents
            .Select(q => new GenesysMessage
            {
                From = new GenesysFrom
                {
                    Nickname = q.FromNickName,
                    ParticipantId = q.FromParticipantId,
                    Type = q.FromType
                },
                Index = q.Index,
                Text = q.Text,
                MessageType = "text",
                Type = q.Type,
                UtcTime = q.UtcTime
            })
            .ToList();
    }
}
