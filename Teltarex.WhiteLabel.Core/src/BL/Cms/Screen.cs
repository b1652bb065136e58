/*
 * Holds a screen Code with its chatbot settings; the JSON keys Chatbot_Parameter and
 * Chatbot_Active differ from the property names, and a null Chatbot_Active is skipped so
 * ChatBotActive stays false.
 */
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Zaldenia.Core.Attributes;
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.Cms
{
    [Syncable("")]
    public class Screen : Entity
    {
        private string code;
        private string chatBotParameter;
        private bool chatBotActive;

        public string Code { get => code; set => code = value; }

        [JsonProperty("Chatbot_Parameter")]
        public string ChatBotParameter { get => chatBotParameter; set => chatBotParameter = value; }

        [JsonProperty("Chatbot_Active", NullValueHandling = NullValueHandling.Ignore)]
        public bool ChatBotActive { get => chatBotActive; set => chatBotActive = value; }
    }
}
