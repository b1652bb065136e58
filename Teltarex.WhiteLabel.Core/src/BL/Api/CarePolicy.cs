/*
 * Care insurance policy deserialized from JSON. It holds the amount, the payment period, the
 * policy lines, own-risk data and change flags, plus display helpers that format the amount as
 * euros and translate the period.
 */
using System.Collections.Generic;
using System.Linq;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Newtonsoft.Json;
using static Zaldenia.Core.Extensions;

namespace Teltarex.WhiteLabel.Core.BL.Api;

public class CarePolicy
{
	[JsonProperty("IsGratisVerzekerd")] public bool IsInsuredForFree { get; set; }

	[JsonProperty("Polisbedrag")] public double PolicyAmount { get; set; }

	[JsonProperty("Betaaltermijn")] public PaymentPeriod PaymentPeriod { get; set; }

	[JsonProperty("Polisregels")] public List<CarePolicyLine> PolicyLines { get; set; }

	[JsonProperty("EigenRisicoSituatie")] public OwnRiskSituation OwnRiskSituation { get; set; }

	[JsonProperty("EigenRisicoInfo")] public OwnRiskInfo OwnRiskInfo { get; set; }

	/// <summary>
	/// The change flags are carried as delivered in the data, and nothing in this class sets them.
	/// </summary>
	[JsonProperty("IsGratisVerzekerdGewijzigd")]
	public bool IsInsuredForFreeChanged { get; set; }

	[JsonProperty("IsPolisBedragGewijzigd")]
	public bool PolicyAmountChanged { get; set; }

	[JsonProperty("IsBetaaltermijnGewijzigd")]
	public bool PaymentPeriodChanged { get; set; }

	[JsonProperty("IncludedDiscounts")] public List<CarePolicyLine> IncludedDiscounts { get; set; }

	public string DisplayAmount => PolicyAmount.ToEuroFormat();

	/// <summary>
	/// An unknown period yields null. Any other value uses its integer in a translation key; for
	/// example, enum value 2 gives Common_NewPaymentPeriod_2.
	/// </summary>
	public string DisplayPeriod => PaymentPeriod == PaymentPeriod.Unknown
		? null
		: Translate($"Common_NewPaymentPeriod_{(int)PaymentPeriod}");

	/// <summary>
	/// Returns false when the discount list is null or empty.
	/// </summary>
	public bool HasIncludedDiscounts => IncludedDiscounts?.Any() == true;
}
