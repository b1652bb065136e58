/*
 * Defines the shape of a JSON response whose Dutch keys map to an overview link and to categories.
 * Each category groups a list of changed conditions.
 */
using Zaldenia.Core.BL.Contracts;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Teltarex.WhiteLabel.Core.BL.Api
{
    public class ConditionCategory : IListItem
    {
        [JsonProperty("Titel")]
        public string Title { get; set; }

        [JsonProperty("Voorwaarden")]
        public List<ChangedCondition> Conditions { get; set; }


        /// <summary>
        /// Computed on each read from Title and never read from JSON. For example, "Home Cover"
        /// gives "home_cover". A null Title throws here.
        /// </summary>
        public string Id => Title.ToLower().Replace(" ", "_");
    }


    public class CategoryResponse
    {
        [JsonProperty("OverzichtLink")]
        public string Link { get; set; }

        [JsonProperty("Categorieen")]
        public List<ConditionCategory> Categories { get; set; }
    }
}
