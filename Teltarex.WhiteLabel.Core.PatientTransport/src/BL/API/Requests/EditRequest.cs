/*
 * Extends RelationRequest with an authorization number; StartEditRequest takes this type.
 */
using Teltarex.WhiteLabel.Core.BL.Api.Requests;
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.API.Requests
{
    public class EditRequest : RelationRequest
    {
        [JsonProperty("Machtigingsnummer")]
        public long AuthorizationNumber { get; set; }
    }
}
