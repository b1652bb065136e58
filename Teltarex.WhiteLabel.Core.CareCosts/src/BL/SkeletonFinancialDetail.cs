/*
 * Placeholder list row whose title and id are always null.
 */
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Zaldenia.Core.BL.Contracts;

namespace Teltarex.WhiteLabel.Core.BL
{
	public class SkeletonFinancialDetail : IListItem, ISkeletonItem
	{
		public string? Title => null;

		public string? Id => null;
	}
}
