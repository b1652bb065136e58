/*
 * Stored entity recording a condition search key looked up for a year, and when it was searched.
 */
using Teltarex.WhiteLabel.Core.BL.Contracts;

namespace Teltarex.WhiteLabel.Core.BL;

public class CheckConditionSearch : Entity
{
	public long SearchKeyId { get; set; }

	public string SearchKey { get; set; }

	public int Year { get; set; }

	public DateTime SearchedOn { get; set; }
}
