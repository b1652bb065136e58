/*
 * Entity holding a nota's received time, id, status and status explanation, all as strings.
 */
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL
{
    public class Nota : Entity
    {
        public string ReceivedAt { get; set; }
        public string NotaId { get; set; }
        public string Status { get; set; }

        [JsonProperty("toelichtingStatus")]
        public string ExplanationStatus { get; set; }
    }
}
