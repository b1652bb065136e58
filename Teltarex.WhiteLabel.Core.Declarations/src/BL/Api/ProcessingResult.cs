/*
 * JSON model of a processing result: a total amount, compensation parts and insured persons. Both
 * Has flags are false for a null list and for an empty one, so callers need no separate null
 * check.
 */
using System.Collections.Generic;
using System.Linq;
using Teltarex.WhiteLabel.Core.BL.Api.Costs;
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.Api
{
    public class ProcessingResult
    {
        [JsonProperty("Totaalbedrag")]
        public double TotalAmount { get; set; }

        [JsonProperty("Vergoedingsdelen")]
        public List<CareCostCompensation> Compensations { get; set; }

        [JsonProperty("Verzekerden")]
        public List<RestitutionDeclarationInsured> Insured { get; set; }
        [JsonIgnore]
        public bool HasCompensations => Compensations != null && Compensations.Any();
        [JsonIgnore]
        public bool HasInsured => Insured != null && Insured.Any();
    }
}
