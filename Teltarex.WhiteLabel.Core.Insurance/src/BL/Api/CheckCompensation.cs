/*
 * JSON model of one compensation within a condition check, with current and next values.
 */
using Newtonsoft.Json;

using Zaldenia.Core;

namespace Teltarex.WhiteLabel.Core.BL.Api;

public class CheckCompensation
{
	[JsonProperty("Verzekeringtype")]
	public InsuranceType Type { get; set; }

	[JsonProperty("Subtitel")]
	public string SubTitle { get; set; }

	[JsonProperty("IsGewijzigd")]
	public bool IsChanged { get; set; }

	[JsonProperty("HuidigeVergoeding")]
	public string CurrentCompensation { get; set; }

	[JsonProperty("ToekomstigeVergoeding")]
	public string NextCompensation { get; set; }

	/// <summary>
	/// Uses the enum's number in the key, so a type with value 2 translates
	/// Common_InsuranceType_2_Title.
	/// </summary>
	public string Title => $"Common_InsuranceType_{(int)Type}_Title".Translate();
}
