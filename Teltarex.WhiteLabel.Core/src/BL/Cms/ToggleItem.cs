/*
 * Carries a message with its title, picture and link, English variants under _EN JSON keys, an
 * Active flag and ToggleId and LabelId strings. It derives from Entity rather than
 * TranslatedEntity and has no translated getters, so callers choose between Message and
 * MessageEnglish themselves. A JSON null for Active is skipped and leaves it false.
 */
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Zaldenia.Core.Attributes;
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.Cms
{
    [Syncable("")]
    public class ToggleItem : Entity
    {
        private string message;
        private string toggleId;

        private string labelId;
        private bool active;

		private string messageTitle;
		private string messagePicture;
		private string messageLink;

		private string messageEnglish;
		private string messageTitleEnglish;

		public string Message { get => message; set => message = value; }
        public string ToggleId { get => toggleId; set => toggleId = value; }
        public string LabelId { get => labelId; set => labelId = value; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool Active { get => active; set => active = value; }

		public string MessageTitle { get => messageTitle; set => messageTitle = value; }
		public string MessagePicture { get => messagePicture; set => messagePicture = value; }
		public string MessageLink { get => messageLink; set => messageLink = value; }

		[JsonProperty("Message_EN")]
		public string MessageEnglish { get => messageEnglish; set => messageEnglish = value; }
		[JsonProperty("MessageTitle_EN")]
		public string MessageTitleEnglish { get => messageTitleEnglish; set => messageTitleEnglish = value; }
	}
}
