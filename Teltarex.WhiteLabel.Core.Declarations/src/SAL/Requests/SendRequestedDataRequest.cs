/*
 * JSON body that carries a nota id and the data items supplied for it.
 */
using Teltarex.WhiteLabel.Core.BL.Api;
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.SAL.Requests
{
    public class SendRequestedDataRequest
    {
        [JsonProperty("notaID")]
        public string NotaId { get; set; }
        [JsonProperty("aangevuldeGegevens")]
        public RequestedData[] RequestedData { get; set; }
    }
}
