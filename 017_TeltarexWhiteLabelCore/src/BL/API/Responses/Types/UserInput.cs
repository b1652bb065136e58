using System;
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.API.Responses.Types
{   
    /// <inheritdoc />
    public class UserInput : BaseResponseType
    {
        [JsonProperty("timestamp")]
        public DateTime Timestamp { get; set; }
        
        [JsonProperty("text")]
        public string Text { get; set; }
    }
}
