using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.API.Requests
{
    /// <summary>
    /// Model for continuing a conversation.
    /// </summary>
    public class ContinueRequest : BaseConversationRequest
    {
        /// <summary>
        /// Messages entered by the user, or other actions.
        /// </summary>
        [JsonProperty("user_input")]
        public string UserInput { get; set; }
    }
}
