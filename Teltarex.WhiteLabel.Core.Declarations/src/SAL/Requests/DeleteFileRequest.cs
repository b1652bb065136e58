/*
 * JSON body that removes one file, by id, from a nota.
 */
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.SAL.Requests
{
    public class DeleteFileRequest
    {
        [JsonProperty("notaID")]
        public string NotaId { get; set; }
        [JsonProperty("bestandsId")]
        public string FileId { get; set; }
    }
}
