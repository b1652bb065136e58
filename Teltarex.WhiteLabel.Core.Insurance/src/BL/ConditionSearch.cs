/*
 * Stored entity recording a condition search by key and title for a relation number, with its
 * time.
 */
using Teltarex.WhiteLabel.Core.BL.Contracts;

namespace Teltarex.WhiteLabel.Core.BL;

public class ConditionSearch : Entity
{
	public long SearchKeyId { get; set; }

	public string SearchKey { get; set; }

	public string Title { get; set; }

	public string Relationnumber { get; set; }

	public DateTime SearchedOn { get; set; }
}
