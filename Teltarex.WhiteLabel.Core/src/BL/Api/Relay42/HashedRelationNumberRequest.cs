/*
 * A request body carrying one relation number under the JSON key in its attribute.
 */
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.Api.Relay42 {
    public class HashedRelationNumberRequest {
		[JsonProperty (PropertyName = "Relatienummer")]
		public string RelationNumber { get; set; }
	}
}
