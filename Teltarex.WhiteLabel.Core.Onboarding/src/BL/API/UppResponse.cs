/*
 * Holds the token that is read from the JSON property named "upp response".
 */
using Newtonsoft.Json;

#nullable enable
namespace Teltarex.WhiteLabel.Core.BL.API
{
    public class UppResponse
    {
        [JsonProperty("upp response")]
        public string? UppToken { get; set; }
    }
}
