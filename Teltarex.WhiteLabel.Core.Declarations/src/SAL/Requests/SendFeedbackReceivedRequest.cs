/*
 * JSON body that reports a status back to the backend for a nota.
 */
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.SAL.Requests
{
    public class SendFeedbackReceivedRequest
    {
        [JsonProperty("notaID")]
        public string NotaId { get; set; }
        [JsonProperty("statusTeruggekoppeldeRespons")]
        public string ReceivedStatus { get; set; }
    }
}
