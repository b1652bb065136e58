/*
 * Reply carrying one declaration id.
 */
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.SAL.Responses
{
    public class UploadResponse
    {
        [JsonProperty("DeclaratieId")]
        public string DeclaratieId { get; set; }
    }
}
