/*
 * List item that adds a string value to BaseListItem.
 */
using Zaldenia.Core.BL.List;

namespace Teltarex.WhiteLabel.Core.BL.Helpers;

public class CarePolicyTotalHelper : BaseListItem
{
	public string Value { get; set; }
}
