/*
 * Defines a request body holding an array of interactions. Each interaction has type strings,
 * content and a dictionary of named variables, all mapped to lower-case JSON keys.
 */
using System.Collections.Generic;

using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.Api.Relay42 {
    public class Interaction {
        [JsonProperty (PropertyName = "interactionType")]
        public string InteractionType { get; set; }

        [JsonProperty (PropertyName = "type")]
        public string Type { get; set; }

        [JsonProperty (PropertyName = "content")]
        public string Content { get; set; }

        [JsonProperty (PropertyName = "variables")]
        public Dictionary<string, object> Variables { get; set; } = new Dictionary<string, object> ();
    }

    public class InterActionRequest {
        [JsonProperty (PropertyName = "interactions")]
        public Interaction[] Interactions { get; set; }
    }
}
