using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.API.Requests
{
    /// <summary>
    /// Model for sending feedback to the chatbot.
    /// </summary>
    public class FeedbackRequest : BaseConversationRequest
    {
        /// <summary>
        /// User specified feedback/satisfaction score.
        /// </summary>
        [JsonProperty("satisfaction")]
        public int Satisfaction { get; set; }

        /// <summary>
        /// User specified Remarks.
        /// </summary>
        [JsonProperty("remarks")]
        public string Remarks { get; set; }
    }
}
