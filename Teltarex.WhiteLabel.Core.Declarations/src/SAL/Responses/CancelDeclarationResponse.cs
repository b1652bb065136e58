/*
 * Reply to a cancel call, holding only a status string.
 */
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.SAL.Responses
{
    public class CancelDeclarationResponse
    {
        [JsonProperty("status")]
        public string Status { get; set; }
    }
}
