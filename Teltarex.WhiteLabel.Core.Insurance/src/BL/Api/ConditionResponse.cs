/*
 * Response models for condition lists and condition search keys. IsRequestedLanguageAvailable and
 * NotReimbursedLink have no JsonProperty, so Newtonsoft matches them by their own names.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.Api
{
    public class ConditionResponse
    {
        public bool IsRequestedLanguageAvailable { get; set; }
        [JsonProperty("Voorwaarden")]
        public List<Condition> Conditions { get; set; }
    }

    /// <summary>
    /// Uses the same wire names for id and title as Condition.
    /// </summary>
    public class ConditionSearchKey
    {
        [JsonProperty("Id")]
        public long LongId { get; set; }

        [JsonProperty("Titel")]
        public string Title { get; set; }

        [JsonProperty("Zoeksleutel")]
        public string SearchKey { get; set; }
    }

    public class ConditionSearchKeyResponse
    {
        public string NotReimbursedLink { get; set; }

        [JsonProperty("Zoeksleutels")]
        public List<ConditionSearchKey> SearchKeys { get; set; }

        public bool IsRequestedLanguageAvailable { get; set; }
    }
}
