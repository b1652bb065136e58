using Teltarex.WhiteLabel.Core.Contracts;
using Zaldenia.Core;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Teltarex.WhiteLabel.Core.BL.Api.Costs
{
    /// <summary>
    /// Class CareCostsInsured.
    /// </summary>
    /// <typeparam name="TRelationHolder">The type of the t permission holder.</typeparam>
    /// <seealso cref="Teltarex.WhiteLabel.Core.BL.Api.Costs.CareCostsInsured" />
    public class CareCostsInsured<TRelationHolder> : CareCostsInsured where TRelationHolder : class, IRelationHolder
    {
        #region Implementation of IInsuredPerson

        /// <summary>
        /// False when the relation number is blank, when no TRelationHolder is registered, or when
        /// no relation is selected; otherwise it compares relation numbers by exact string
        /// equality.
        /// </summary>
        public override bool IsSelected => !string.IsNullOrWhiteSpace(Relationnumber) && MvvmCross.Mvx.IoCProvider.TryResolve(out TRelationHolder holder) && (holder?.SelectedRelation?.Relationnumber == Relationnumber);

        #endregion Implementation of IInsuredPerson
    }

    /// <summary>
    /// Class CareCosts.
    /// </summary>
    public class CareCosts
    {
        #region Fields

        /// <summary>
        /// The total amount
        /// </summary>
        private double _totalAmount;

        /// <summary>
        /// The is compleet
        /// </summary>
        private bool _isCompleet;

        /// <summary>
        /// The own risk level
        /// </summary>
        private OwnRiskLevel _ownRiskLevel;

        /// <summary>
        /// The compensations
        /// </summary>
        private List<CareCostCompensation> _compensations;

        /// <summary>
        /// The lines
        /// </summary>
        private List<CareCostLine> _lines;

        /// <summary>
        /// The may view all
        /// </summary>
        private bool _mayViewAll;

        /// <summary>
        /// The year
        /// </summary>
        private int _year;

        /// <summary>
        /// The relation number
        /// </summary>
        private string _relationNumber;

        #endregion Fields

        #region Implementation of CareCosts

        /// <summary>
        /// Gets or sets the total amount.
        /// </summary>
        /// <value>The total amount.</value>
        [JsonProperty("Totaalbedrag")]
        public double TotalAmount
        {
            // Service total taken as sent, not summed from Lines here.
            get { return _totalAmount; }
            set { _totalAmount = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is compleet.
        /// </summary>
        /// <value><c>true</c> if this instance is compleet; otherwise, <c>false</c>.</value>
        [JsonProperty("IsCompleet")]
        public bool IsCompleet
        {
            // Bound from "IsCompleet"; false when the field is absent.
            get { return _isCompleet; }
            set { _isCompleet = value; }
        }

        /// <summary>
        /// Gets or sets the own risk level.
        /// </summary>
        /// <value>The own risk level.</value>
        [JsonProperty("EigenRisicoStand")]
        public OwnRiskLevel OwnRiskLevel
        {
            get { return _ownRiskLevel; }
            set { _ownRiskLevel = value; }
        }

        /// <summary>
        /// Gets or sets the compensations.
        /// </summary>
        /// <value>The compensations.</value>
        [JsonProperty("Vergoedingsdelen")]
        public List<CareCostCompensation> Compensations
        {
            get { return _compensations; }
            set { _compensations = value; }
        }

        /// <summary>
        /// Gets or sets the lines.
        /// </summary>
        /// <value>The lines.</value>
        [JsonProperty("Regels")]
        public List<CareCostLine> Lines
        {
            // Null when "Regels" is absent; callers check before use.
            get { return _lines; }
            set { _lines = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [may view all].
        /// </summary>
        /// <value><c>true</c> if [may view all]; otherwise, <c>false</c>.</value>
        [JsonProperty("MagAllesInzien")]
        public bool MayViewAll
        {
            // Bound from "MagAllesInzien"; false when the field is absent.
            get { return _mayViewAll; }
            set { _mayViewAll = value; }
        }

        /// <summary>
        /// Gets or sets the year.
        /// </summary>
        /// <value>The year.</value>
        [JsonIgnore]
        public int Year
        {
            // Not part of the JSON; callers set it after loading to record which year this data
            // covers.
            get { return _year; }
            set { _year = value; }
        }

        /// <summary>
        /// Gets or sets the relation number.
        /// </summary>
        /// <value>The relation number.</value>
        [JsonIgnore]
        public string RelationNumber
        {
            // Not in the JSON; set by the caller to link the data to an insured person.
            get { return _relationNumber; }
            set { _relationNumber = value; }
        }

        /// <summary>
        /// Returns a <see cref="string" /> that represents this instance.
        /// </summary>
        /// <returns>A <see cref="string" /> that represents this instance.</returns>
        public override string ToString()
        {
            // Lists print as their type names, not their items.
            return
                $"[CareCosts: TotalAmount={TotalAmount}, Compensations={Compensations}, Lines={Lines}, Year={Year}, RelationNumber={RelationNumber}]";
        }

        #endregion Implementation of CareCosts
    }
}
