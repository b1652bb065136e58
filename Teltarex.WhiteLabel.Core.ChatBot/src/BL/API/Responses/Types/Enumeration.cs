using System.Linq;
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.API.Responses.Types
{
    public class Enumeration : BaseResponseType
    {
        [JsonProperty("introduction")]
        public string Introduction { get; set; }
        
        [JsonProperty("ordered")]
        public bool Ordered { get; set; }
        
        [JsonProperty("items")]
        public string[] Items { get; set; }
        
        /// <summary>
        /// Renders an optional introduction paragraph, then an ol list when Ordered is true and a
        /// ul list otherwise. A null Items array still produces the empty list tags.
        /// </summary>
        public override string ToHtmlString(out Button[] buttons)
        {
            buttons = null;
            
            var html = string.Empty;
            
            if (!string.IsNullOrWhiteSpace(Introduction))
                html += $"<p>{Introduction}</p>";

            html += Ordered ? "<ol>" : "<ul>";

            if (Items != null)
                html += string.Join("", Items.Select(s => $"<li>{s}</li>"));
            
            html += Ordered ? "</ol>" : "</ul>";
            
            return html;
        }
    }
}
