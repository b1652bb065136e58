/*
 * Combined policy total for a family, read from JSON, with the same euro formatting, period
 * translation and discount check as CarePolicy.
 */
using System.Collections.Generic;
using System.Linq;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Newtonsoft.Json;
using static Zaldenia.Core.Extensions;

namespace Teltarex.WhiteLabel.Core.BL.Api;

public class FamilyTotal
{
	[JsonProperty("Betaaltermijn")] public PaymentPeriod PaymentPeriod { get; set; }

	[JsonProperty("Polisbedrag")] public double PolicyAmount { get; set; }

	[JsonProperty("IsBetaaltermijnGewijzigd")]
	public bool PaymentPeriodChanged { get; set; }

	[JsonProperty("IsPolisbedragGewijzigd")]
	public bool PolicyAmountChanged { get; set; }

	[JsonProperty("IncludedDiscounts")] public List<CarePolicyLine> IncludedDiscounts { get; set; }

	public string DisplayAmount => PolicyAmount.ToEuroFormat();

	/// <summary>
	/// Unknown yields null; any other value maps to Common_NewPaymentPeriod_ followed by the enum's
	/// integer.
	/// </summary>
	public string DisplayPeriod => PaymentPeriod == PaymentPeriod.Unknown
		? null
		: Translate($"Common_NewPaymentPeriod_{(int)PaymentPeriod}");

	/// <summary>
	/// A null or empty discount list both give false.
	/// </summary>
	public bool HasIncludedDiscounts => IncludedDiscounts?.Any() == true;
}
