/*
 * BaseListItem subtype with no members of its own.
 */
using Zaldenia.Core.BL.List;

namespace Teltarex.WhiteLabel.Core.BL.Helpers;

public class SubTitleListItem : BaseListItem
{
}
