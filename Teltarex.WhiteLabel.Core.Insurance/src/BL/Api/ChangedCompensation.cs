/*
 * Describes how compensation for one insurance type differs before and after a change. Its values
 * are read from JSON with Dutch keys.
 */
using Zaldenia.Core;
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.Api
{
    public class ChangedCompensation
    {
        [JsonProperty("Verzekeringtype")]
        public InsuranceType Type { get; set; }
        /// <summary>
        /// Not taken from JSON. It builds a resource key from the enum's integer value and
        /// translates it. For example, Type 3 gives "Common_InsuranceType_3_Title".
        /// </summary>
        public string Title => $"Common_InsuranceType_{(int)Type}_Title".Translate();
        [JsonProperty("Subtitel")]
        public string SubTitle { get; set; }

        [JsonProperty("HuidigeVergoeding")]
        public string CurrentCompensation { get; set; }

        [JsonProperty("ToekomstigeVergoeding")]
        public string NextCompensation { get; set; }
    }
}
