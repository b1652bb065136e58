/*
 * Single policy line deserialized from JSON and shown as a list item. Its title, and its subtitle
 * when none is supplied, are translated from the insurance type, and it carries a euro-formatted
 * amount plus view-only border and color settings.
 */
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.UI;
using Newtonsoft.Json;
using static Zaldenia.Core.Extensions;

namespace Teltarex.WhiteLabel.Core.BL.Api;

public class CarePolicyLine : IListItem
{
	[JsonProperty("Subtitel")] public string SubTitle { get; set; }

	[JsonProperty("Bedrag")] public double? Amount { get; set; }

	[JsonProperty("Regeltype")] public InsuranceType Type { get; set; }

	[JsonProperty("IsSubtitelGewijzigd")]
	public bool SubTitleChanged { get; set; }

	[JsonProperty("IsBedragGewijzigd")]
	public bool AmountChanged { get; set; }

	/// <summary>
	/// The id is the displayed subtitle, so two lines with the same subtitle share an id.
	/// </summary>
	public string Id => DisplaySubTitle;

	public string Title => Translate($"Common_InsuranceType_{(int)Type}_Title");

	/// <summary>
	/// Null and zero both count as no amount, but DisplayAmount shows a dash only for null and
	/// formats zero as euros.
	/// </summary>
	public bool HasAmount => Amount != null && Amount.Value != 0;

	public string DisplayAmount => Amount == null ? "-" : Amount.Value.ToEuroFormat();

	public string DisplaySubTitle =>
		string.IsNullOrWhiteSpace(SubTitle) ? Translate($"Common_InsuranceType_{(int)Type}_SubTitle") : SubTitle;

	/// <summary>
	/// Marked JsonIgnore, so this is never filled from JSON.
	/// </summary>
	[JsonIgnore] public bool ShowBorder { get; set; }

	[JsonIgnore] public ZaldeniaColor AmountColor { get; set; }
}

public class SkeletonCarePolicyLine : CarePolicyLine, ISkeletonItem;
