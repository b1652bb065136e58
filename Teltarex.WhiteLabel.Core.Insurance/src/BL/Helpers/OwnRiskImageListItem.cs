/*
 * ImageListItem subtype with no members of its own.
 */
namespace Teltarex.WhiteLabel.Core.BL.Helpers;

public class OwnRiskImageListItem : ImageListItem
{
}
