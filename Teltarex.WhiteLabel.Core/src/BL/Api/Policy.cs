/*
 * Typed policy whose insured list deserializes as a subtype. Insured returns a new upcast copy on
 * each read, or null when nothing was read.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.Api;

public class Policy<TPolicyInsured> : Policy where TPolicyInsured : PolicyInsured
{
	[JsonProperty("Verzekerden")] protected List<TPolicyInsured> _insured { get; set; }

	public override List<PolicyInsured> Insured => _insured?.Cast<PolicyInsured>().ToList();
}
