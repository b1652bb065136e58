/*
 * Pairs a relation number with a year.
 */
namespace Teltarex.WhiteLabel.Core.BL.Helpers;

public class ConditionHelper
{
	public string RelationNumber { get; set; }
	public int Year { get; set; }
}
