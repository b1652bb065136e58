/*
 * JSON model of a checked condition and its compensations, exposing a string Id for lists plus a
 * translated change label and color.
 */
using Newtonsoft.Json;

using Zaldenia.Core;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.UI;

namespace Teltarex.WhiteLabel.Core.BL.Api;

public class CheckCondition : IListItem
{
	[JsonIgnore]
	private string _id;

	[JsonProperty("Id")]
	public long LongId { get; set; }

	[JsonProperty("Titel")]
	public string Title { get; set; }

	[JsonProperty("IsGewijzigd")]
	public bool IsChanged { get; set; }

	[JsonProperty("Wijziging")]
	public string Change { get; set; }

	[JsonProperty("Link")]
	public string Link { get; set; }

	[JsonProperty("IsVoorselectie")]
	public bool IsPreselection { get; set; }

	[JsonProperty("Vergoedingen")]
	public List<CheckCompensation> Compensations { get; set; }

	[JsonIgnore]
	public string Id
	{
		// Falls back to the numeric LongId when no usable string Id was set, so LongId 42 yields
		// "42"; assigning a blank string also falls back.
		get => string.IsNullOrWhiteSpace(_id) ? LongId.ToString() : _id;
		set => _id = value;
	}

	public ZaldeniaColor DisplayChangedColor => IsChanged ? UI.Colors.NewInfo : UI.Colors.Text;

	public string DisplayChanged
	{
		get
		{
			if (!IsChanged)
			{
				// An unchanged condition reads as not changed only when it has at least one
				// compensation; null or empty compensations read as not reimbursed.
				return Compensations?.Any() == true ? "Common_Condition_NotChanged".Translate() : "Common_Condition_NotReimbursed".Translate();
			}

			return "Common_Condition_Changed".Translate();
		}
	}
}
