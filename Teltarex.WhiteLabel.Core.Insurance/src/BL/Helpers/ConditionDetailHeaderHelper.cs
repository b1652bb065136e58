/*
 * List item that adds a description string to BaseListItem.
 */
using Zaldenia.Core.BL.List;

namespace Teltarex.WhiteLabel.Core.BL.Helpers;

public class ConditionDetailHeaderHelper : BaseListItem
{
	public string Description { get; set; }
}
