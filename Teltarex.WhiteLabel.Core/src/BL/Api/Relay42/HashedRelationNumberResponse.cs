/*
 * A response carrying one relation number read from the JSON key in its attribute.
 */
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.Api.Relay42 {
	public class HashedRelationNumberResponse {
		[JsonProperty(PropertyName = "Relatienummer")]
		public string RelationNumber { get; set; }
	}
}
