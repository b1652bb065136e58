/*
 * Account record read from JSON. It holds a relation number, a name and per-account feature
 * switches, and it serves as a list item whose title and id come from the name and the relation
 * number.
 */
using Zaldenia.Core.BL.Contracts;
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.Api;

public class AccountData : IListItem
{
	[JsonProperty("Relatienummer")] public string RelationNumber { get; set; }

	[JsonProperty("HashedRelatienummer")] public string HashedRelationNumber { get; set; }

	[JsonProperty("Naam")] public string Name { get; set; }

	/// <summary>
	/// Flags without a JsonProperty attribute bind to JSON keys that match their own names.
	/// </summary>
	public bool IsPushNotificatiesEnabled { get; set; }

	public string[] SupportedPushCategories { get; set; }

	public bool IsFinancieleGegevensEnabled { get; set; }

	public bool IsChatBotEnabled { get; set; }

	public bool IsAppChatEnabled { get; set; }

	public bool IsVergoedingenEnabled { get; set; }

	public bool IsRelay42Enabled { get; set; }

	public bool UseAlternativeContactInfo { get; set; }

	[JsonProperty("IsAanvragenMachtigingenVervoerEnabled")]
	public bool IsRequestPatientTransportEnabled { get; set; }

	[JsonProperty("IsInzienMachtigingenVervoerEnabled")]
	public bool IsViewPatientTransportEnabled { get; set; }

	[JsonProperty("IsSnelleCheckEnabled")] public bool IsInsuranceCheckEnabled { get; set; }

	/// <summary>
	/// A null name or relation number yields an empty string, so Title and Id are never null.
	/// </summary>
	public string Title => Name ?? string.Empty;

	public string Id => RelationNumber ?? string.Empty;
}
