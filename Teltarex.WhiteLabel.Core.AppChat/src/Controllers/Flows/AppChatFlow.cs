/*
 * Describes a chat flow as a chain of steps: initialize, loading indicator, chat-session history,
 * then Genesys messages. Each constructor sets one kind of input, either messages or chat
 * sessions, and all of them end in the last constructor, which stores the container and flags.
 * When a constructor chains to it, the loading message stays null and clearItems stays false.
 * Inputs that are never set stay null.
 */
using Teltarex.WhiteLabel.Core.BL.API;
using Teltarex.WhiteLabel.Core.BL.Genesys.Responses;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Controllers.Contracts;
using Teltarex.WhiteLabel.Core.Controllers.Flows.Types;
using System.Collections.Generic;

namespace Teltarex.WhiteLabel.Core.Controllers.Flows
{
    public class AppChatFlow : BaseFlow
    {
        public ChatSession[] ChatSessions { get; }

        protected bool Initialize { get; }

        protected bool ClearItems { get; }

        private List<GenesysMessage> Messages { get; }

        private string LoadingMessage { get; }

        /// <summary>
        /// A single message is wrapped in a one-item list so it takes the same path as a message
        /// list.
        /// </summary>
        public AppChatFlow(IFlowContainer flowContainer, bool initialize, GenesysMessage message)
            : this(flowContainer, initialize, new List<GenesysMessage> { message })
        {
        }

        public AppChatFlow(IFlowContainer flowContainer, bool initialize, List<GenesysMessage> messages)
            : this(flowContainer, initialize)
        {
            Messages = messages;
        }

        public AppChatFlow(IFlowContainer flowContainer, bool initialize, ChatSession[] chatSessions)
            : this(flowContainer, initialize)
        {
            ChatSessions = chatSessions;
        }

        public AppChatFlow(IFlowContainer flowContainer, bool initialize, string loadingMessage = null, bool clearItems = false)
        {
            FlowContainer = flowContainer;
            Initialize = initialize;
            LoadingMessage = loadingMessage;
            ClearItems = clearItems;
        }

        protected override IEnumerable<BaseType> CreateTypes()
        {
            // Each builder step gets the stored value even when it is null, so one chain serves
            // every constructor.
            return CreateANewFlow().Initialize(Initialize, ClearItems).AddLoading(LoadingMessage).SetHistory(ChatSessions).FromGenesysMessages(Messages);
        }
    }
}
