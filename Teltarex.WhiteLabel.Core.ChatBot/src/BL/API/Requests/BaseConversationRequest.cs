using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.API.Requests
{
    /// <summary>
    /// Conversation-specific requests that need to specify the conversation id.
    /// </summary>
    public abstract class BaseConversationRequest : BaseRequest
    {
        /// <summary>
        /// The ID of the dialog. Received from the backend in the response of the /connect endpoint.
        /// </summary>
        [JsonProperty("conversation_id")]
        public string ConversationId { get; set; }
    }
}
