using Teltarex.WhiteLabel.Core.Common.Extensions;
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Zaldenia.Core;
using Zaldenia.Core.BL.Contracts;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Teltarex.WhiteLabel.Core.BL.Api.Costs
{
    /// <summary>
    /// Class CareCostLine.
    /// </summary>
    public class CareCostLine : IListItem, IFilterDate
    {
        #region Implementation of IListItem

        /// <summary>
        /// Gets the title.
        /// </summary>
        /// <value>The title.</value>
        public string Title => CareType ?? string.Empty;

        /// <summary>
        /// Gets the identifier.
        /// </summary>
        /// <value>The identifier.</value>
        public string Id => Key ?? string.Empty;

        /// <summary>
        /// Gets the filter date.
        /// </summary>
        /// <value>The filter date.</value>
        public DateTime? FilterDate => Date;

        #endregion Implementation of IListItem

        #region Fields

        /// <summary>
        /// The key
        /// </summary>
        private string _id;

        /// <summary>
        /// The date
        /// </summary>
        private DateTime _date;

        /// <summary>
        /// The care giver
        /// </summary>
        private string _careGiverValue;

        /// <summary>
        /// The amount
        /// </summary>
        private double _amount;

        /// <summary>
        /// The care type
        /// </summary>
        private string _careType;

        /// <summary>
        /// The compensations
        /// </summary>
        private List<CareCostCompensation> _compensations;

        /// <summary>
        /// The contains own risk
        /// </summary>
        private bool _containsOwnRisk;

        #endregion Fields

        #region Implementation of CareCostLine

        /// <summary>
        /// Gets or sets the key.
        /// </summary>
        /// <value>The key.</value>
        [JsonProperty("Sleutel")]
        public string Key
        {
            // "Sleutel" identifies the line for Id; a null key becomes the empty string.
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Gets or sets the date.
        /// </summary>
        /// <value>The date.</value>
        [JsonProperty("Datum")]
        public DateTime Date
        {
            // Feeds FilterDate for date filtering and DisplayDate for the text; unset, it is
            // DateTime.MinValue.
            get { return _date; }
            set { _date = value; }
        }

        /// <summary>
        /// Gets or sets the care giver.
        /// </summary>
        /// <value>The care giver.</value>
        [JsonProperty("Titel")]
        public string _careGiver
        {
            // In this class "Titel" holds the care giver, unlike CareCost, where "Titel" is the
            // title.
            get { return _careGiverValue; }
            set { _careGiverValue = value; }
        }

        public string CareGiver
        {
            get
            {
                // An empty title shows the translated unknown text, so this getter never returns
                // null or empty.
                return string.IsNullOrEmpty(_careGiver) ? Extensions.Translate("CareCost_Unknown_CareGiver") : _careGiver;
            }
            set
            {
                _careGiver = value;
            }
        }

        /// <summary>
        /// Gets or sets the amount.
        /// </summary>
        /// <value>The amount.</value>
        [JsonProperty("Bedrag")]
        public double Amount
        {
            // Shown through DisplayAmount in euro format.
            get { return _amount; }
            set { _amount = value; }
        }

        /// <summary>
        /// Gets or sets the type of the care.
        /// </summary>
        /// <value>The type of the care.</value>
        [JsonProperty("Subtitel")]
        public string CareType
        {
            // "Subtitel" gives the list Title; null becomes the empty string there.
            get { return _careType; }
            set { _careType = value; }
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
        /// Gets or sets a value indicating whether [contains own risk].
        /// </summary>
        /// <value><c>true</c> if [contains own risk]; otherwise, <c>false</c>.</value>
        [JsonProperty("ContainsEigenRisico")]
        public bool ContainsOwnRisk
        {
            // Bound from "ContainsEigenRisico"; false when the field is absent.
            get { return _containsOwnRisk; }
            set { _containsOwnRisk = value; }
        }

        /// <summary>
        /// Gets the display date.
        /// </summary>
        /// <value>The display date.</value>
        [JsonIgnore]
        public string DisplayDate => Date.ToCulture("d MMMM yyyy");

        /// <summary>
        /// Gets the display amount.
        /// </summary>
        /// <value>The display amount.</value>
        [JsonIgnore]
        public string DisplayAmount => Amount.ToEuroFormat();

        #endregion Implementation of CareCostLine
    }
}
