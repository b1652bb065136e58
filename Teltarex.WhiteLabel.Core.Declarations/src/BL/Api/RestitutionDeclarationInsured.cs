using Zaldenia.Core.BL.Contracts;
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.Api
{
    public class RestitutionDeclarationInsured : IListItem
    {
        [JsonProperty("Relatienummer")]
        public string Relationnumber { get; set; }

        [JsonProperty("Naam")]
        public string Name { get; set; }

        [JsonProperty("Totaalbedrag")]
        public double TotalAmount { get; set; }

        /// <summary>
        /// 1 when this person's lines may be shown on a partly insightful declaration.
        /// </summary>
        [JsonProperty("Inzichtelijk")]
        public int Insightful { get; set; }

        public string Title => Name ?? string.Empty;
        /// <summary>
        /// Id is always empty, so insured persons cannot be told apart by Id. Title is empty, not
        /// null, without a Name.
        /// </summary>
        public string Id => string.Empty;
    }
}
