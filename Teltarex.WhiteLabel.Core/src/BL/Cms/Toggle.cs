/*
 * A named switch read from JSON with a message, title, picture, links, an optional date range and
 * English variants of the message and title. Type resolves which feature the toggle stands for: an
 * explicit value in the JSON key Type wins, and otherwise the first word of Name is matched
 * against a fixed set of lowercase keys. The translated getters pass each base text and its _EN
 * counterpart to the inherited Translate.
 */
using System;
using System.Linq;
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.Controllers;
using Zaldenia.Core.Attributes;
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.Cms
{
	[Syncable("")]
	public class Toggle : TranslatedEntity
	{
		private string name;
		private string description;
		private string message;
		private bool active;
		private DateTime? startDate;
		private DateTime? endDate;
		private string messageTitle;
		private string messagePicture;
		private string messageLink;
		private string messageiOSLink;
		private string messageAndroidLink;
		private ToggleType internalType;

		private string messageEnglish;
		private string messageTitleEnglish;

		public string Name { get => name; set => name = value; }
		public string Description { get => description; set => description = value; }
		public string Message { get => message; set => message = value; }
		/// <summary>
		/// A JSON null here is skipped and Active keeps false instead of failing conversion of a
		/// non-nullable bool.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public bool Active { get => active; set => active = value; }
		public DateTime? StartDate { get => startDate; set => startDate = value; }
		/// <summary>
		/// Backed by endDate but serialized under the property name EndData, so renaming the
		/// property changes the JSON key it reads.
		/// </summary>
		public DateTime? EndData { get => endDate; set => endDate = value; }

		public string MessageTitle { get => messageTitle; set => messageTitle = value; }
		public string MessagePicture { get => messagePicture; set => messagePicture = value; }
		public string MessageLink { get => messageLink; set => messageLink = value; }
		public string MessageiOSLink { get => messageiOSLink; set => messageiOSLink = value; }
		public string MessageAndroidLink { get => messageAndroidLink; set => messageAndroidLink = value; }

		[JsonProperty("Message_EN")]
		public string MessageEnglish { get => messageEnglish; set => messageEnglish = value; }
		[JsonProperty("MessageTitle_EN")]
		public string MessageTitleEnglish { get => messageTitleEnglish; set => messageTitleEnglish = value; }
		public string TranslatedMessage { get => Translate(Message, MessageEnglish); }
		public string TranslatedMessageTitle { get => Translate(MessageTitle, MessageTitleEnglish); }

		/// <summary>
		/// A null for the JSON key Type is skipped, leaving the enum at its default value.
		/// </summary>
		[JsonProperty("Type", NullValueHandling = NullValueHandling.Ignore)]
		public ToggleType InternalType { get => internalType; set => internalType = value; }

		/// <summary>
		/// Computed and excluded from JSON, so it never overwrites InternalType on load or save.
		/// </summary>
		[JsonIgnore]
		public ToggleType Type
		{
			get
			{
				// Any InternalType other than Unknown takes precedence over the name lookup.
				if (InternalType != ToggleType.Unknown)
					return InternalType;

				// Trim runs before Split so leading spaces do not yield an empty first token; for
				// example Name " Chatbot Overzicht" becomes "chatbot overzicht", whose first word
				// "chatbot" maps to ChatBot rather than ChatBotOverview. A null Name, an empty
				// Name or an unlisted first word all fall through to Unknown.
				return Name?.ToLower().Trim().Split(' ').FirstOrDefault() switch
				{
					"demo-mode" => ToggleType.Demo,
					"click" => ToggleType.Click,
					"ideal" => ToggleType.IDeal,
					"1-to-all" => ToggleType.OneToAll,
					"sap" => ToggleType.Sap,
					"lorvovo" => ToggleType.Lorvovo,
					"vergoedingentool" => ToggleType.VergoedingenTool,
					"opentext" => ToggleType.OpenText,
					"idns" => ToggleType.Idns,
					"ikaz" => ToggleType.Ikaz,
					"notification" => ToggleType.Notification,
					"appchat" => ToggleType.AppChat,
					"chatbot" => ToggleType.ChatBot,
					"carecard" => ToggleType.CareCard,
					"ejc" => ToggleType.Ejc,
					"aanvragenvervoer" => ToggleType.RequestPatientTransport,
					"inzienvervoer" => ToggleType.ViewPatientTransport,
					"snellecheck" => ToggleType.InsuranceCheck,
					"vergoedingentegel" => ToggleType.ViewConditionsTile,
					"sso" => ToggleType.Sso,
					"chatbotoverzicht" => ToggleType.ChatBotOverview,
					"wijzigenvervoer" => ToggleType.EditPatientTransport,
					"suggesties" => ToggleType.Suggestions,
					"geauthenticeerdbellen" => ToggleType.AuthenticatedCalls,
					"appchatzelfregelen" => ToggleType.AppChatSelfArrange,
					"esbnotas" => ToggleType.EsbInvoicesDisallowed,
					"digoa" => ToggleType.DIGOA,
					"financieel" => ToggleType.Financial,
					"declarerenzelfregelen" => ToggleType.SelfArrangeDeclared,
					"srof" => ToggleType.SrofEnabled,
					"declaraties" => ToggleType.DeclarationsDisabled,
					"correspondentie" => ToggleType.Correspondence,
					"insightful" => ToggleType.IsBitwiseInsightfullEnabled,
					_ => ToggleType.Unknown
				};
			}
		}
	}
}
