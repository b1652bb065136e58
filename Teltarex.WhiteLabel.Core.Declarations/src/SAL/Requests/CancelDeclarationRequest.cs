/*
 * JSON body for the cancel call: the nota id and its file ids.
 */
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.SAL.Requests
{
    public class CancelDeclarationRequest
    {
        [JsonProperty("notaID")]
        public string NotaId { get; set; }
        [JsonProperty("bestanden")]
        public string[] Files { get; set; }
    }
}
