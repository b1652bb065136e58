/*
 * Holds two flags, IsNextYear and HasMultipleTabs, with no logic.
 */
namespace Teltarex.WhiteLabel.Core.BL;

public class SubTabHelper
{
	public bool IsNextYear { get; set; }

	public bool HasMultipleTabs { get; set; }
}
