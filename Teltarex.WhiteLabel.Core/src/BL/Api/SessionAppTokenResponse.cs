/*
 * A response carrying one session app token string, read from the JSON key in its attribute.
 */
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.Api {
    public class SessionAppTokenResponse {
        [JsonProperty (PropertyName = "custSessionAppToken")]
        public string SessionAppToken { get; set; }
    }
}
