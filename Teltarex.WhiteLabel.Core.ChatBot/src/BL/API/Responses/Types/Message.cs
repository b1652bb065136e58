using System;
using System.Collections.Generic;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.API.Responses.Types
{
    public class Message : BaseResponseType
    {
        [JsonProperty("timestamp")]
        public DateTime Timestamp { get; set; }

        [JsonProperty("contents")]
        public BaseResponseType[] Contents { get; set; }

        /// <summary>
        /// Concatenates the HTML of every content item, skipping blank ones, and then converts UBB
        /// tags in the combined string.
        /// </summary>
        public override string ToHtmlString(out Button[] buttons)
        {
            buttons = null;

            var htmlArray = new List<string>();
            
            if (Contents != null)
            {
                foreach (var content in Contents)
                {
                    // Each content overwrites buttons, so the caller receives the value from the
                    // last content only, which is null unless that content is ResponseButtons.
                    var html = content.ToHtmlString(out buttons);

                    if (!string.IsNullOrWhiteSpace(html))
                        htmlArray.Add(html);
                }
            }

            // Conversion runs on the joined text, so a UBB tag is converted only when its opening
            // and closing markers fall within the combined output.
            return string.Join("", htmlArray).ConvertUbbCodeToHtml();
        }
    }
}
