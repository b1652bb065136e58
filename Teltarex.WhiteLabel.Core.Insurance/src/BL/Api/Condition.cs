/*
 * Defines the JSON models for insurance conditions, their compensations and the quick-check
 * responses. Newtonsoft.Json attributes map the wire names to the properties. Conditions and
 * compensations appear in lists through IListItem. Order puts unranked conditions last.
 * CopyForTop5 makes a flagged copy for a top-five section, and that copy's tracking text gets a
 * prefix.
 */
using System.Collections.Generic;
using Teltarex.WhiteLabel.Core.BL.Api.Contracts;
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Zaldenia.Core;
using Zaldenia.Core.BL.Contracts;
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.Api
{
    public class CheckConditionResponse
    {
        [JsonProperty("Onderwerpen")]
        public List<CheckCondition> Conditions { get; set; }
        [JsonProperty("OverzichtLink")]
        public string OverviewLink { get; set; }
    }

    public class CheckInsured : BaseRelation
    {
        [JsonProperty("IsIngelogdeGebruiker")]
        public bool IsCurrentUser { get; set; }

        [JsonProperty("SnelleCheckSituatie")]
        public CheckSituationType CheckSituation { get; set; }
    }

    public class CheckInsuredResponse
    {
        [JsonProperty("MagVerzekeringWijzigen")]
        public MayChangeInsuranceType MayChangeInsurance { get; set; }

        [JsonProperty("Verzekerden")]
        public List<CheckInsured> Insured { get; set; }
    }

    public class Compensation : IListItem
    {
        [JsonProperty("Verzekeringtype")]
        public InsuranceType Type { get; set; }

        [JsonProperty("Subtitel")]
        public string SubTitle { get; set; }

        [JsonProperty("Vergoeding")]
        public string Text { get; set; }

        /// <summary>
        /// The three JsonIgnore properties are never read from the response, so app code must set
        /// them after deserialization.
        /// </summary>
        [JsonIgnore]
        public bool ShowBorder { get; set; }

        [JsonIgnore]
        public string NoCompensationTitle { get; set; }

        [JsonIgnore]
        public bool HideTitle { get; set; }

        /// <summary>
        /// The translation key contains the enum's numeric value; a Type of 3 gives the key
        /// "Common_InsuranceType_3_Title". When HideTitle is set, Title is null.
        /// </summary>
        public string Title => HideTitle ? null : $"Common_InsuranceType_{(int)Type}_Title".Translate();

        public override string ToString() => $"[Compensation: Title={Title}, Subtitle={SubTitle}, Text={Text}]";

        /// <summary>
        /// Falls back to an empty string when SubTitle is null, so the list id is never null.
        /// </summary>
        public string Id => SubTitle ?? string.Empty;
    }

    public class Condition : IListItem, IExtraTrackingInfo
    {
        [JsonProperty("Id")]
        public long LongId { get; set; }

        [JsonProperty("Titel")]
        public string Title { get; set; }

        [JsonProperty("Link")]
        internal string Link { get; set; }

        /// <summary>
        /// The property is private, but JsonProperty lets Newtonsoft fill it. It stays null when
        /// the field is absent.
        /// </summary>
        [JsonProperty("Ranking")]
        private int? _ranking { get; set; }

        [JsonProperty("ExcessApplicability")]
        public ExcessApplicability ExcessApplicability { get; set; }

        [JsonProperty("Vergoedingen")]
        public List<Compensation> Compensations { get; set; }

        public bool IsTop5 { get; set; }

        /// <summary>
        /// A missing ranking becomes int.MaxValue, so sorting by Order puts every unranked
        /// condition after the ranked ones.
        /// </summary>
        public int Order => _ranking ?? int.MaxValue;

        public bool HasLink => !string.IsNullOrWhiteSpace(Link);

        /// <summary>
        /// The copy shares the same Compensations list instance. LongId is not carried over, so the
        /// copy's Id is "0".
        /// </summary>
        public Condition CopyForTop5()
        {
            return new Condition
            {
                Title = Title,
                Link = Link,
                _ranking = _ranking,
                ExcessApplicability = ExcessApplicability,
                Compensations = Compensations,
                IsTop5 = true,
            };
        }

        [JsonIgnore]
        public string Id => LongId.ToString();

        /// <summary>
        /// A top-five copy titled "Dental" gives "Top5 - Dental", and one with a null title gives
        /// "Top5 - ". A plain condition gives its title, or an empty string.
        /// </summary>
        public string TrackingInfo => IsTop5 ? $"Top5 - {Title}" : Title ?? string.Empty;
    }

    /// <summary>
    /// Adds no members; its only difference from Condition is that it also implements
    /// ISkeletonItem.
    /// </summary>
    public class SkeletonCondition : Condition, ISkeletonItem { }
}
