/*
 * Upload reply: the id that later calls use to delete or list this file, and a status.
 */
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.SAL.Responses
{
    public class PostFileResponse
    {
        [JsonProperty("bestandsId")]
        public string FileId { get; set; }
        [JsonProperty("status")]
        public string Status { get; set; }
    }
}
