/*
 * CommandListItem subtype with no members of its own, giving a distinct item type.
 */
namespace Teltarex.WhiteLabel.Core.BL.Helpers;

public class AddConditionListItem : CommandListItem
{
}
