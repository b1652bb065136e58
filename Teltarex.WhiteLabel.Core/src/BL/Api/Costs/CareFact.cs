using System.Diagnostics.CodeAnalysis;
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.Api.Costs
{
    /// <summary>
    /// One line of a care cost, mapped from the service's Dutch JSON keys.
    /// </summary>
    public class CareFact
    {
        /// <summary>
        /// Name of item
        /// </summary>
        [JsonProperty("Omschrijving")]
        public string? Description { get; set; }

        /// <summary>
        /// How often the item is needed/bought
        /// </summary>
        [JsonProperty("Aantal")]
        public double? Number { get; set; }

        /// <summary>
        /// Unit of time
        /// </summary>
        [JsonProperty("Eenheid")]
        public string? Unit { get; set; }

        /// <summary>
        /// Total amount of the item
        /// </summary>
        [JsonProperty("Bedrag")]
        public double Amount { get; set; }

        /// <summary>
        /// Debug text only; nullable fields print as empty.
        /// </summary>
        public override string ToString()
        {
            // Number and Unit may be null, Amount is always present and defaults to 0.
            return $"[CareFact: Description={Description}, Number={Number}, Unit={Unit}, Amount={Amount}]";
        }
    }
}
