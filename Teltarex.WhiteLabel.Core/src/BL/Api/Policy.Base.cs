/*
 * Abstract base for policy data. Subclasses supply the Insured list, which is excluded from JSON,
 * while the year-visibility flags and the current and next family totals are read from JSON.
 */
using System.Collections.Generic;

using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.Api {
    public abstract class Policy {
        [JsonIgnore]
        public abstract List<PolicyInsured> Insured { get; }

        [JsonProperty (PropertyName = "ToonHuidigJaar")]
        public bool ShowCurrentYear { get; set; }

        [JsonProperty (PropertyName = "ToonToekomstigJaar")]
        public bool ShowNextYear { get; set; }

        [JsonProperty (PropertyName = "HuidigGezinsTotaal")]
        public FamilyTotal CurrentFamilyTotal { get; set; }

        [JsonProperty (PropertyName = "ToekomstigGezinsTotaal")]
        public FamilyTotal NextFamilyTotal { get; set; }
    }
}
