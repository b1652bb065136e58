/*
 * Extends BaseRelation with a JSON flag telling whether this insured person is the current user.
 */
using Teltarex.WhiteLabel.Core.BL.Api.Contracts;
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.Api
{
    public class DeclarationInsured : BaseRelation
    {
        [JsonProperty("IsVanIngelogdeGebruiker")]
        public bool IsCurrentUser { get; set; }
    }
}
