/*
 * One turn of the conversation, made of an optional user input and the chat-bot's reply messages.
 */
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.API.Responses.Types
{
    public class ConversationPart : BaseResponseType
    {
        [JsonProperty("user_input")]
        public UserInput UserInput { get; set; }
        
        [JsonProperty("zoe_output")]
        public Message[] ZoeOutput { get; set; }
    }
}
