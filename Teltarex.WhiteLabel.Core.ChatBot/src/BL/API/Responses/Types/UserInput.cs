/*
 * Renders a message the user sent as HTML-encoded text with no buttons; Timestamp is deserialized
 * but takes no part in the rendering.
 */
using System;
using System.Net;
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.API.Responses.Types
{
    /// <summary>
    /// Show a message sent by the user. [user_input]
    /// </summary>
    public class UserInput : BaseResponseType
    {
        [JsonProperty("text")]
        public string Text { get; set; }

        [JsonProperty("timestamp")]
        public DateTime Timestamp { get; set; }

        /// <inheritdoc />
        public override string ToHtmlString(out Button[] buttons)
        {
            buttons = null;
            return WebUtility.HtmlEncode(Text);
        }
    }
}
