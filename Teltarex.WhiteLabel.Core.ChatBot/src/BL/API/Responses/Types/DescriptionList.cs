/*
 * Renders an optional introduction paragraph followed by key/value rows inside a keypair
 * container.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.API.Responses.Types
{
    public class DescriptionList : BaseResponseType
    {
        [JsonProperty("introduction")]
        public string Introduction { get; set; }
        
        [JsonProperty("dl_items")]
        public Dictionary<string, string>[] Contents { get; set; }

        public override string ToHtmlString(out Button[] buttons)
        {
            buttons = null;
            
            var html = string.Empty;

            if (!string.IsNullOrWhiteSpace(Introduction))
                html += $"<p>{Introduction}</p>";
            
            if (Contents != null)
            {
                html += "<div class=\"keypair\">";

                // Flattens every dictionary in array order into one sequence, so each key/value
                // pair becomes one row. Rows within a dictionary follow its enumeration order. An
                // empty array still emits an empty container, while a null array emits none.
                html = Contents.SelectMany(content => content).Aggregate(html,
                    (current, item) =>
                        current + $"<div class=\"keypair__item\">" + 
                        $"<span class=\"keypair__item-element keypair__item-element--ellipsis\">{item.Key}</span>" +
                        $"<span class=\"keypair__item-element\">{item.Value}</span></div>");
                
                html += "</div>";
            }
            
            return html;
        }
    }
}
