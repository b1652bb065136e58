/*
 * Policy total list item that also carries a color for its value.
 */
using Zaldenia.Core.UI;

namespace Teltarex.WhiteLabel.Core.BL.Helpers;

public class CarePolicySummaryHelper : CarePolicyTotalHelper
{
	public ZaldeniaColor ValueColor { get; set; }
}
