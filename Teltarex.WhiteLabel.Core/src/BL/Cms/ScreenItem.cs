/*
 * Ties a ScreenId and a LabelId to chatbot settings read from the JSON keys Chatbot_Parameter and
 * Chatbot_Active, the same mapping Screen uses; a null Chatbot_Active leaves ChatBotActive at
 * false rather than failing deserialization.
 */
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Zaldenia.Core.Attributes;
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.Cms
{
    [Syncable("")]
    public class ScreenItem : Entity
    {
        private string screenId;
        private string labelId;
        private string chatBotParameter;
        private bool chatBotActive;

        public string ScreenId { get => screenId; set => screenId = value; }
        public string LabelId { get => labelId; set => labelId = value; }

        [JsonProperty("Chatbot_Parameter")]
        public string ChatBotParameter { get => chatBotParameter; set => chatBotParameter = value; }

        [JsonProperty("Chatbot_Active", NullValueHandling = NullValueHandling.Ignore)]
        public bool ChatBotActive { get => chatBotActive; set => chatBotActive = value; }
    }
}
