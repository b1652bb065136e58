/*
 * Stored entity recording when a relation's insurance was checked for a given year.
 */
using Teltarex.WhiteLabel.Core.BL.Contracts;

namespace Teltarex.WhiteLabel.Core.BL;

public class CheckedInsurance : Entity
{
	public int Year { get; set; }

	public string RelationNumber { get; set; }

	public DateTime CheckedOn { get; set; }
}
