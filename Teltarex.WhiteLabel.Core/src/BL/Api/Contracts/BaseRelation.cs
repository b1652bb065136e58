using Teltarex.WhiteLabel.Core.Common.Extensions;
using Zaldenia.Core.BL.Contracts;
using Newtonsoft.Json;
using System.Diagnostics.CodeAnalysis;

namespace Teltarex.WhiteLabel.Core.BL.Api.Contracts
{
    /// <summary>
    /// Base of insured relations read from the service, with Dutch JSON keys.
    /// </summary>
    public abstract class BaseRelation : IListItem
    {
        #region Properties

        /// <summary>
        /// Number that represents the relation.
        /// </summary>
        [JsonProperty("Relatienummer")]
        public string Relationnumber { get; set; }

        /// <summary>
        /// Name of relation.
        /// </summary>
        [JsonProperty("Naam")]
        public string Name { get; set; }

        /// <summary>
        /// Date of birth of the relation.
        /// </summary>
        [JsonProperty("Geboortedatum")]
        public string Birthdate { get; set; }

        /// <summary>
        /// Display members are ignored by JSON so they are not read or sent.
        /// </summary>
        [JsonIgnore]
        public bool HasSubTitle => !string.IsNullOrWhiteSpace(this.SubTitle);

        [JsonIgnore]
        public virtual string SubTitle => string.Empty;

        [JsonIgnore]
        public virtual bool IsSelected => false;

        /// <summary>
        /// Translated text with the relation number put in its placeholder.
        /// </summary>
        [JsonIgnore]
        public string DisplayRelationnumber => string.Format(Zaldenia.Core.Extensions.Translate("BaseRelation_RelationNumber", null), Relationnumber);

        [JsonIgnore]
        public bool ShowYearOfBirth { get; set; }

        /// <summary>
        /// Birth year is shown to tell apart relations with the same name; a null birth date leaves
        /// it empty.
        /// </summary>
        [JsonIgnore]
        public string DisplayName => ShowYearOfBirth
            ? $"{Name} ({Birthdate?.ToDateTime().Year})"
            : Name;

        /// <summary>
        /// Date text in the current culture; null when no birth date.
        /// </summary>
        [JsonIgnore]
        [SuppressMessage("NDepend", "ND1305:Review every developer's environment related API to match your team one", Justification = "N/A")]
        public string? DisplayBirthdate => Birthdate?.ToDateTime().ToCulture("dd MMMM yyyy");
        #endregion

        public virtual string? Title => DisplayName;

        /// <summary>
        /// Null by default; subclasses supply an id when needed.
        /// </summary>
        public virtual string? Id => null;

        /// <summary>
        /// The number that identifies the insured; null when the service sent none.
        /// </summary>
        public string GetIdentifier() => string.IsNullOrWhiteSpace(Relationnumber) ? default : Relationnumber;

        /// <summary>
        /// A relation without a relation number cannot be told apart from a namesake, so the
        /// filter on first match looks it up by name.
        /// </summary>
        public bool IsInvalidForFiscusFilter() => GetIdentifier() == default;
    }
}
