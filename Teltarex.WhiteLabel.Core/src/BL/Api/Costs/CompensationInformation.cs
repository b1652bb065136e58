using Zaldenia.Core.BL.Contracts;
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.Api.Costs
{
    /// <summary>
    /// List item for compensation information shown in a care-cost list.
    /// </summary>
    public class CompensationInformation : IListItem
    {
        [JsonProperty("Titel")]
        public string Title { get; set; } = default!;

        [JsonProperty("Omschrijving")]
        public string Description { get; set; } = default!;

        /// <summary>
        /// Description serves as the list id because Title may repeat; null falls back to an empty
        /// string.
        /// </summary>
        public string Id => Description ?? string.Empty; // After consultation we use description as the id, Title could potentially not be unique.
    }
}
