/*
 * Suggestion is read from JSON with an id, a title, text and a nested link. Title, Text and both
 * link fields map to JSON keys with the same names as the properties.
 */
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.Api {
    public class Suggestion {
        [JsonProperty (PropertyName = "SuggestieId")]
        public int Id { get; set; }
        public string Title { get; set; }
        public string Text { get; set; }

        [JsonProperty (PropertyName = "SuggestieLink")]
        public SuggestionLink Link { get; set; }
    }

    public class SuggestionLink {
        public string Link { get; set; }
        public string LinkText { get; set; }
    }
}
