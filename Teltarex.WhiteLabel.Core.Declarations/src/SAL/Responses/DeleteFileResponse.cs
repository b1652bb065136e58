/*
 * Reply to a file delete, holding only a status string.
 */
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.SAL.Responses
{
    public class DeleteFileResponse
    {
        [JsonProperty("status")]
        public string Status { get; set; }
    }
}
