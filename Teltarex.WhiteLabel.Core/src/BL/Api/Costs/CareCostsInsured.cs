/*
 * Relation from the care costs service, with one extra flag read from the MagAllesInzien field.
 */
using Teltarex.WhiteLabel.Core.BL.Api.Contracts;
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.Api.Costs
{
    public class CareCostsInsured : BaseRelation
    {
        [JsonProperty("MagAllesInzien")]
        public bool MayViewAll { get; set; }
    }
}
