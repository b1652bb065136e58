/*
 * Care cost line linked to its insured person, which is kept out of JSON.
 */
using Teltarex.WhiteLabel.Core.BL.Api.Costs;
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.Api
{
    public class RestitutionDeclarationLine : CareCostLine
    {
        [JsonIgnore]
        public RestitutionDeclarationInsured Insured { get; set; }
    }
}
