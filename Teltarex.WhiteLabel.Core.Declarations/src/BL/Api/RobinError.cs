/*
 * JSON model of an error reply that holds a code, context, origin, nota id and message, all as
 * strings.
 */
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.Api
{
    public class RobinError
    {
        [JsonProperty("code")]
        public string Code { get; set; }

        [JsonProperty("context")]
        public string Context { get; set; }

        [JsonProperty("herkomst")]
        public string Origin { get; set; }

        [JsonProperty("notaID")]
        public string NotaId { get; set; }

        [JsonProperty("foutmelding")]
        public string ErrorMessage { get; set; }
    }
}
