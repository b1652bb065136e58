/*
 * JSON body for one upload: the Base64 file content, the nota id and the file type string.
 */
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.SAL.Requests
{
    public class PostFileRequest
    {
        [JsonProperty("bestandInhoud")]
        public string File { get; set; }
        [JsonProperty("notaID")]
        public string NotaId { get; set; }
        [JsonProperty("typeBestand")]
        public string FileType { get; set; }
    }
}
