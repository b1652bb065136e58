/*
 * Renders a usage chart as HTML for a chat-bot message. The title is placed in a paragraph for the
 * Progress shape and in an h3 heading otherwise. A donut or bar container is then added, and the
 * used percentage is passed as a CSS custom property. TextUsed and TextLeft are shown as key/value
 * labels beside the chart.
 */
using System;
using Teltarex.WhiteLabel.Core.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Teltarex.WhiteLabel.Core.BL.API.Responses.Types
{
    public class Chart : BaseResponseType
    {
        [JsonProperty("title")]
        public string Title { get; set;}
        
        [JsonProperty("shape"), JsonConverter(typeof(StringEnumConverter))]
        public ChartShape Shape { get; set; }
        
        [JsonProperty("total")]
        public double Total { get; set; }
        
        [JsonProperty("used")]
        public double Used { get; set; }

        [JsonProperty("left")]
        public double Left { get; set; }

        [JsonProperty("text_used")]
        public string TextUsed { get; set; }

        [JsonProperty("text_left")]
        public string TextLeft { get; set; }

        public override string ToHtmlString(out Button[] buttons)
        {
            buttons = null;
            
            var html = string.Empty;

            if (!string.IsNullOrWhiteSpace(Title))
            {
                // A blank or whitespace title adds no heading at all.
                html += Shape == ChartShape.Progress
                    ? $"<p><strong>{Title}</strong></p>"
                    : $"<h3>{Title}</h3>";
            }

            // Rounded to a whole number, so Used 2.5 and Total 10 give 25, and Used 1 and Total 3
            // give 33. A zero or negative Total gives 0 rather than dividing, and Used above Total
            // gives more than 100 because nothing caps it.
            var percentage = (int)Math.Round(Total > 0 ? Used / Total * 100 : 0);
            
            // Any Shape other than Donut or Progress adds no chart markup, which leaves only the
            // title, or an empty string.
            switch (Shape)
            {
                case ChartShape.Donut:
                    // Donut layout: the chart element is followed by two dot-marked labels, the
                    // primary dot beside TextUsed and the plain dot beside TextLeft.
                    html += string.Format(
                        "<div class=\"donut-container\"><div class=\"chart donut\" style=\"--percentage:{0};\"></div>" +
                        "<div class=\"keypair\"><div class=\"keypair__item\"><div class=\"dot dot--primary keypair__item-element\"></div>" + 
                        "<span class=\"keypair__item-element\">{1}</span></div><div class=\"keypair__item\"><div class=\"dot keypair__item-element\"></div>" + 
                        "<span class=\"keypair__item-element\">{2}</span></div></div></div>", percentage, TextUsed, TextLeft);
                    break;
                
                case ChartShape.Progress:
                    // Bar layout: the two labels share one row, and TextLeft is pushed to the
                    // right.
                    html += string.Format(
                        "<div class=\"bar-container\"><div class=\"chart bar\" style=\"--percentage:{0};\"></div><div class=\"keypair\"><div class=\"keypair__item\">" + 
                        "<span class=\"keypair__item-element keypair__item-element--wrap\">{1}</span>" + 
                        "<span class=\"keypair__item-element keypair__item-element--wrap keypair__item-element--right\">{2}</span></div></div></div>", percentage, TextUsed, TextLeft);
                    break;
            }
            
            return html;
        }
    }
}
