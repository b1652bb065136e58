/*
 * Stored entity recording, per relation number, year and type, when it was seen.
 */
using Teltarex.WhiteLabel.Core.BL.Contracts;

namespace Teltarex.WhiteLabel.Core.BL;

public class SeenNextYear : Entity
{
	public string Relationnumber { get; set; }

	public int Year { get; set; }

	public DateTime SeenOn { get; set; }
	public SeenNextYearType Type { get; set; }
}
