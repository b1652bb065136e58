/*
 * Own-risk totals from JSON, presented as euro strings, a usage percentage and translated labels,
 * for a list item with an empty id and title.
 */
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Zaldenia.Core.BL.Contracts;
using Newtonsoft.Json;
using static Zaldenia.Core.Extensions;

namespace Teltarex.WhiteLabel.Core.BL.Api;

public class OwnRiskInfo : IListItem
{
	[JsonProperty("Totaal")] public double Total { get; set; }

	[JsonProperty("Verbruikt")] public double Used { get; set; }

	[JsonProperty("Ongebruikt")] public double Unused { get; set; }

	[JsonProperty("BevatVrijwilligEigenRisico")]
	public bool HasFreeOwnRisk { get; set; }

	/// <summary>
	/// A total of zero or less gives 0 to avoid dividing by zero; for example, Used 150 with Total
	/// 385 gives about 38.96.
	/// </summary>
	public double PercentageUsed => Total <= 0 ? 0 : Used / Total * 100;

	public string DisplayUsed => Used.ToEuroFormat();

	public string DisplayUnused => Unused.ToEuroFormat();

	public string DisplayTotal => Total.ToEuroFormat();

	/// <summary>
	/// Exact comparison, so any nonzero used amount, however small, counts as used.
	/// </summary>
	public bool NoOwnRiskUsed => Used == 0;

	public string T_Used => Translate("Common_Used");

	public string T_Unused => Translate("Common_Unused");

	public string Id => string.Empty;

	public string Title => string.Empty;
}
