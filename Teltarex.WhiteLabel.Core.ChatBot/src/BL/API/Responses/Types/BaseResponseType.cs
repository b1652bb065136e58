/*
 * Root of the polymorphic response content tree, whose concrete subclass is chosen from "tag" when
 * it is deserialized.
 */
using Teltarex.WhiteLabel.Core.Common;
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.API.Responses.Types
{
    [JsonConverter(typeof(ResponseTypeConverter))]
    public abstract class BaseResponseType
    {
        [JsonProperty("tag")]
        public string Tag { get; set; }

        /// <summary>
        /// Default rendering produces no HTML and no buttons, so Message drops the content.
        /// </summary>
        public virtual string ToHtmlString(out Button[] buttons)
        {
            buttons = null;

            return null;
        }
    }
}
