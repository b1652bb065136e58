namespace Teltarex.WhiteLabel.Core.BL.API.Requests
{
    using Newtonsoft.Json;

    /// <summary>
    /// The base request data object.
    /// </summary>
    public abstract class BaseRequest
    {
        /// <summary>
        /// The source of the conversation. Use the value "App" when the source is the mobile app.
        /// </summary>
        [JsonProperty("conversation_source")]
        public string ConversationSource { get; set; } = "App";

        /// <summary>
        /// The client ID of the customer. Will be used by the backend to retrieve additional information from the customer system.
        /// </summary>
        [JsonProperty("klantlabel")]
        public string CustomerLabel { get; set; }

        /// <summary>
        /// The version of data that the request conforms to. When WLA bumps the application MAJOR version, this
        /// value should be updated to match the same one.
        /// </summary>
        [JsonProperty("version")]
        public string Version { get; set; }
    }
}
