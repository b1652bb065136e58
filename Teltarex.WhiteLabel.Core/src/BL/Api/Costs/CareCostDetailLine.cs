using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Teltarex.WhiteLabel.Core.BL.Api.Costs
{
    /// <summary>
    /// Class CareCostDetailLine.
    /// </summary>
    public class CareCostDetailLine
    {
        #region Fields

        /// <summary>
        /// The amount
        /// </summary>
        private double _amount;

        /// <summary>
        /// The start date
        /// </summary>
        private DateTime _startDate;

        /// <summary>
        /// The end date
        /// </summary>
        private DateTime _endDate;

        /// <summary>
        /// The transaction code
        /// </summary>
        private string _transactionCode;

        /// <summary>
        /// The number
        /// </summary>
        private double? _number;

        /// <summary>
        /// The description
        /// </summary>
        private string _description;

        /// <summary>
        /// The compensations
        /// </summary>
        private List<CareCostCompensation> _compensations;

        /// <summary>
        /// The compensation information
        /// </summary>
        private List<CompensationInformation> _compensationInformation;

        #endregion Fields

        #region Implementation of CareCostDetailLine

        /// <summary>
        /// Gets or sets the amount.
        /// </summary>
        /// <value>The amount.</value>
        [JsonProperty("Bedrag")]
        public double Amount
        {
            // The amount for this one line, in the same double units as CareCost.Amount.
            get { return _amount; }
            set { _amount = value; }
        }

        /// <summary>
        /// Gets or sets the start date.
        /// </summary>
        /// <value>The start date.</value>
        [JsonProperty("Begindatum")]
        public DateTime StartDate
        {
            get { return _startDate; }
            set { _startDate = value; }
        }

        /// <summary>
        /// Gets or sets the end date.
        /// </summary>
        /// <value>The end date.</value>
        [JsonProperty("Einddatum")]
        public DateTime EndDate
        {
            // Compared with StartDate by GetDisplayPeriodDates to build a single date or a period.
            get { return _endDate; }
            set { _endDate = value; }
        }

        /// <summary>
        /// Gets or sets the transaction code.
        /// </summary>
        /// <value>The transaction code.</value>
        [JsonProperty("Verrichtingscode")]
        public string TransactionCode
        {
            get { return _transactionCode; }
            set { _transactionCode = value; }
        }

        /// <summary>
        /// Gets or sets the number.
        /// </summary>
        /// <value>The number.</value>
        [JsonProperty("Aantal")]
        public double? Number
        {
            // Stays null when "Aantal" is absent, so callers must handle a missing count.
            get { return _number; }
            set { _number = value; }
        }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>The description.</value>
        [JsonProperty("Omschrijving")]
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        /// <summary>
        /// Gets or sets the compensations.
        /// </summary>
        /// <value>The compensations.</value>
        [JsonProperty("Vergoedingsdelen")]
        public List<CareCostCompensation> Compensations
        {
            // Stays null when the service omits "Vergoedingsdelen"; check before iterating.
            get { return _compensations; }
            set { _compensations = value; }
        }

        /// <summary>
        /// Gets or sets the compensation information.
        /// </summary>
        /// <value>The compensation information.</value>
        [JsonProperty("Vergoedingsinformatie")]
        public List<CompensationInformation> CompensationInformation
        {
            get { return _compensationInformation; }
            set { _compensationInformation = value; }
        }

        /// <summary>
        /// Gets the display date.
        /// </summary>
        /// <value>The display date.</value>
        [JsonIgnore] public string DisplayDate => Common.Utils.GetDisplayPeriodDates(StartDate, EndDate, "d MMMM yyyy");

        /// <summary>
        /// Gets a value indicating whether this instance has compensation information.
        /// </summary>
        /// <value><c>true</c> if this instance has compensation information; otherwise, <c>false</c>.</value>
        [JsonIgnore]
        public bool HasCompensationInformation
        {
            get
            {
                // Null and empty lists both give false, so the UI can hide the section in either
                // case.
                return this.CompensationInformation != null && this.CompensationInformation.Any();
            }
        }

        #endregion Implementation of CareCostDetailLine
    }
}
