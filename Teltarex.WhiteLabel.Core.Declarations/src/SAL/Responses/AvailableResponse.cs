/*
 * Reply to the availability check, holding only a status string.
 */
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.SAL.Responses
{
    public class AvailableResponse
    {
        [JsonProperty("status")]
        public string Status { get; set; }
    }
}
