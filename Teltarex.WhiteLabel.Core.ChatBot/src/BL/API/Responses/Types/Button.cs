/*
 * Content item for a single chat-bot button, with a title, a detail and a response value.
 */
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.API.Responses.Types
{
    public class Button : BaseResponseType
    {
        [JsonProperty("title")]
        public string Title { get; set; }
        
        [JsonProperty("detail")]
        public string Detail { get; set; }
        
        [JsonProperty("response")]
        public string Response { get; set; }
    }
}
