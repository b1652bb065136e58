/*
 * Holds own-risk amounts, split into legal and voluntary parts, and derives combined totals, a
 * percentage and euro strings from them.
 */
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.Api.Costs
{
    public class OwnRiskLevel
    {
        [JsonProperty("WettelijkTotaal")]
        public double LegalTotal { get; set; }

        [JsonProperty("WettelijkVerbruikt")]
        public double LegalUsed { get; set; }

        [JsonProperty("WettelijkOngebruikt")]
        public double LegalUnused { get; set; }

        [JsonProperty("VrijwilligTotaal")]
        public double FreeTotal { get; set; }

        [JsonProperty("VrijwilligVerbruikt")]
        public double FreeUsed { get; set; }

        [JsonProperty("VrijwilligOngebruikt")]
        public double FreeUnused { get; set; }

        public double Used => LegalUsed + FreeUsed;

        public double Unused => LegalUnused + FreeUnused;

        /// <summary>
        /// Derived from used plus unused, not from LegalTotal or FreeTotal: 120 used and 265 unused
        /// give 385.
        /// </summary>
        public double Total => Used + Unused;

        /// <summary>
        /// A zero total gives 0 instead of dividing by zero; 120 of 385 gives about 31.17.
        /// </summary>
        public double PercentageUsed => Total > 0
            ? (Used / Total) * 100
            : 0;

        public string DisplayUsed => Used.ToEuroFormat();

        public string DisplayUnused => Unused.ToEuroFormat();

        public string DisplayTotal => Total.ToEuroFormat();

        /// <summary>
        /// Exact double comparison, true only when both used parts sum to exactly zero.
        /// </summary>
        public bool NoOwnRiskUsed => Used == 0;
    }
}
