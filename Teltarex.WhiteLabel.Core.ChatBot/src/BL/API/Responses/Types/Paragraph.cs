/*
 * Plain paragraph content; a null Text still renders the tags "<p></p>".
 */
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.API.Responses.Types
{
    public class Paragraph : BaseResponseType
    {
        [JsonProperty("text")]
        public string Text { get; set; }
        
        public override string ToHtmlString(out Button[] buttons)
        {
            buttons = null;
            
            return $"<p>{Text}</p>";
        }
    }
}
