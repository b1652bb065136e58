/*
 * JSON body that starts processing of a nota with the listed files.
 */
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.SAL.Requests
{
    public class StartProcessDeclarationRequest
    {
        [JsonProperty("notaID")]
        public string NotaId { get; set; }
        [JsonProperty("bestanden")]
        public string[] Files { get; set; }
    }
}
