/*
 * HTML list item carrying a care card side and its bytes; the skeleton subtype adds only the
 * ISkeletonItem marker.
 */
using Teltarex.WhiteLabel.Core.BL.Contracts;

using Zaldenia.Core.BL.List;

namespace Teltarex.WhiteLabel.Core.BL.Helpers;

public class CareCardListItem : HtmlListItem
{
	public CareCardSide Side { get; init; }

	public byte[] Bytes { get; init; }
}

public class SkeletonCareCardListItem : CareCardListItem, ISkeletonItem { }
