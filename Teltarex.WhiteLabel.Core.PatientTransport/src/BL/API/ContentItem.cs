/*
 * Carries a title, body and MessageType that Newtonsoft.Json reads from the lower-case keys title,
 * body and type.
 */
using Teltarex.WhiteLabel.Core.Common;
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.API
{
    public class ContentItem
    {
        #region JSON Properties

        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("body")]
        public string Body { get; set; }

        [JsonProperty("type")]
        public MessageType Type { get; set; }

        #endregion
    }
}
