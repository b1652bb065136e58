/*
 * JSON wrapper that carries a single declaration key.
 */
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.Api
{
    public class DeclarationKey
    {
        [JsonProperty("DeclaratieKey")]
        public string Key { get; set; }
    }
}
