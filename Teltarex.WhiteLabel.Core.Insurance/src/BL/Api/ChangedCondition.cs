/*
 * Holds one changed condition from JSON: its id, title, change text and the compensations it
 * affects.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Teltarex.WhiteLabel.Core.BL.Api
{
    public class ChangedCondition
    {
        [JsonProperty("Id")]
        public int Id { get; set; }

        [JsonProperty("Titel")]
        public string Title { get; set; }

        [JsonProperty("Wijziging")]
        public string Change { get; set; }

        [JsonProperty("Vergoedingen")]
        public List<ChangedCompensation> Compensations { get; set; }


        /// <summary>
        /// Has no JsonProperty, so Newtonsoft matches it by its own name. If the JSON lacks it, it
        /// stays null.
        /// </summary>
        public string CategoryId { get; set;}
    }
}
