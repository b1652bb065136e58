/*
 * Abstract base for chat-bot API responses read with Newtonsoft.Json. It holds the conversation id
 * and timestamp, and each subclass turns its payload into display messages and buttons.
 */
using System;
using Teltarex.WhiteLabel.Core.BL.API.Responses.Types;
using Teltarex.WhiteLabel.Core.Controllers.Flows.Types;
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.API.Responses
{
    public abstract class BaseResponse
    {
        [JsonProperty("conversation_id")]
        public string ConversationId { get; set; }
        
        [JsonProperty("timestamp")]
        public DateTime Timestamp { get; set; }

        public abstract MessageType[] ToMessageTypes(out Button[] buttons);
    }
}
