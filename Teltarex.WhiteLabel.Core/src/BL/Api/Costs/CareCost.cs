using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Zaldenia.Core;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Teltarex.WhiteLabel.Core.BL.Api.Costs
{
    /// <summary>
    /// Class CareCost.
    /// </summary>
    public class CareCost
    {
        #region Fields

        /// <summary>
        /// The title
        /// </summary>
        private string _title;

        /// <summary>
        /// The received date
        /// </summary>
        private DateTime _receivedDate;

        /// <summary>
        /// The submitted by
        /// </summary>
        private string _submittedBy;

        /// <summary>
        /// The care giver
        /// </summary>
        private string _careGiverValue;

        /// <summary>
        /// The care type
        /// </summary>
        private string _careType;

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
        /// The compensation date
        /// </summary>
        private DateTime _compensationDate;

        /// <summary>
        /// The product code
        /// </summary>
        private string _productCode;

        /// <summary>
        /// The description
        /// </summary>
        private string _description;

        /// <summary>
        /// The diagnose
        /// </summary>
        private string _diagnose;

        /// <summary>
        /// The number
        /// </summary>
        private double? _number;

        /// <summary>
        /// The compensations
        /// </summary>
        private List<CareCostCompensation> _compensations;

        /// <summary>
        /// The care activities
        /// </summary>
        private List<CareActivity> _careActivities;

        /// <summary>
        /// The care facts
        /// </summary>
        private List<CareFact> _careFacts;

        /// <summary>
        /// The diagnose code
        /// </summary>
        private string _diagnoseCode;

        /// <summary>
        /// The transaction code
        /// </summary>
        private string _transactionCode;

        /// <summary>
        /// The descriptions
        /// </summary>
        private List<CareCostDescription> _descriptions;

        /// <summary>
        /// The lines
        /// </summary>
        private List<CareCostDetailLine> _lines;

        /// <summary>
        /// The compensation information
        /// </summary>
        private List<CompensationInformation> _compensationInformation;

        #endregion Fields

        #region Implementation of CareCost

        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        /// <value>The title.</value>
        [JsonProperty("Titel")]
        public string Title
        {
            // "Titel" holds the title here; in CareCostLine the same key maps to the care giver.
            get { return _title; }
            set { _title = value; }
        }

        /// <summary>
        /// Gets or sets the received date.
        /// </summary>
        /// <value>The received date.</value>
        [JsonProperty("Ontvangstdatum")]
        public DateTime ReceivedDate
        {
            get { return _receivedDate; }
            set { _receivedDate = value; }
        }

        /// <summary>
        /// Gets or sets the submitted by.
        /// </summary>
        /// <value>The submitted by.</value>
        [JsonProperty("IngediendDoor")]
        public string SubmittedBy
        {
            get { return _submittedBy; }
            set { _submittedBy = value; }
        }

        /// <summary>
        /// Gets or sets the care giver.
        /// </summary>
        /// <value>The care giver.</value>
        [JsonProperty("Zorgverlener")]
        public string _careGiver
        {
            // Public only for Json.NET binding of "Zorgverlener"; HasCareGiver tests this raw
            // value, not CareGiver.
            get { return _careGiverValue; }
            set { _careGiverValue = value; }
        }

        public string CareGiver
        {
            get
            {
                // Never null or empty; use HasCareGiver to tell a real name from the fallback
                // text.
                return string.IsNullOrEmpty(_careGiver) ? Extensions.Translate("CareCost_Unknown_CareGiver") : _careGiver;
            }
            set
            {
                _careGiver = value;
            }
        }

        /// <summary>
        /// Gets or sets the type of the care.
        /// </summary>
        /// <value>The type of the care.</value>
        [JsonProperty("Subtitel")]
        public string CareType
        {
            // Mapped from "Subtitel", not from a field named after care type.
            get { return _careType; }
            set { _careType = value; }
        }

        /// <summary>
        /// Gets or sets the amount.
        /// </summary>
        /// <value>The amount.</value>
        [JsonProperty("Bedrag")]
        public double Amount
        {
            // A double, so sums of many amounts can show binary rounding; format through the euro
            // helpers.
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
            get { return _endDate; }
            set { _endDate = value; }
        }

        /// <summary>
        /// Gets or sets the compensation date.
        /// </summary>
        /// <value>The compensation date.</value>
        [JsonProperty("Vergoedingsdatum")]
        public DateTime CompensationDate
        {
            // Bound from "Vergoedingsdatum" but not used by DisplayCompensationDate, which reads
            // ReceivedDate.
            get { return _compensationDate; }
            set { _compensationDate = value; }
        }

        /// <summary>
        /// Gets or sets the product code.
        /// </summary>
        /// <value>The product code.</value>
        [JsonProperty("Productcode")]
        public string ProductCode
        {
            get { return _productCode; }
            set { _productCode = value; }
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
        /// Gets or sets the diagnose.
        /// </summary>
        /// <value>The diagnose.</value>
        [JsonProperty("Diagnose")]
        public string Diagnose
        {
            get { return _diagnose; }
            set { _diagnose = value; }
        }

        /// <summary>
        /// Gets or sets the number.
        /// </summary>
        /// <value>The number.</value>
        [JsonProperty("Aantal")]
        public double? Number
        {
            // Nullable: a missing "Aantal" stays null, unlike the int count in CareActivity, which
            // becomes 0.
            get { return _number; }
            set { _number = value; }
        }

        /// <summary>
        /// Gets or sets the compensations.
        /// </summary>
        /// <value>The compensations.</value>
        [JsonProperty("Vergoedingsdelen")]
        public List<CareCostCompensation> Compensations
        {
            // Lists stay null when the service omits them; use the Has* properties before
            // iterating.
            get { return _compensations; }
            set { _compensations = value; }
        }

        /// <summary>
        /// Gets or sets the care activities.
        /// </summary>
        /// <value>The care activities.</value>
        [JsonProperty("Zorgactiviteiten")]
        public List<CareActivity> CareActivities
        {
            get { return _careActivities; }
            set { _careActivities = value; }
        }

        /// <summary>
        /// Gets or sets the care facts.
        /// </summary>
        /// <value>The care facts.</value>
        [JsonProperty("Zorgfeiten")]
        public List<CareFact> CareFacts
        {
            get { return _careFacts; }
            set { _careFacts = value; }
        }

        /// <summary>
        /// Gets or sets the diagnose code.
        /// </summary>
        /// <value>The diagnose code.</value>
        [JsonProperty("Diagnosecode")]
        public string DiagnoseCode
        {
            get { return _diagnoseCode; }
            set { _diagnoseCode = value; }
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
        /// Gets or sets the descriptions.
        /// </summary>
        /// <value>The descriptions.</value>
        [JsonProperty("Omschrijvingen")]
        public List<CareCostDescription> Descriptions
        {
            // Both "Omschrijving" and "Omschrijvingen" map here, to Description and to this list.
            get { return _descriptions; }
            set { _descriptions = value; }
        }

        /// <summary>
        /// Gets or sets the lines.
        /// </summary>
        /// <value>The lines.</value>
        [JsonProperty("Regels")]
        public List<CareCostDetailLine> Lines
        {
            get { return _lines; }
            set { _lines = value; }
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
        /// Gets a value indicating whether [has care giver].
        /// </summary>
        /// <value><c>true</c> if [has care giver]; otherwise, <c>false</c>.</value>
        [JsonIgnore]
        public bool HasCareGiver => !string.IsNullOrEmpty(_careGiver);

        /// <summary>
        /// Gets a value indicating whether this instance has lines.
        /// </summary>
        /// <value><c>true</c> if this instance has lines; otherwise, <c>false</c>.</value>
        [JsonIgnore]
        public bool HasLines => !Equals(Lines, null) && Lines.Count > 0;

        /// <summary>
        /// Gets a value indicating whether this instance has descriptions.
        /// </summary>
        /// <value><c>true</c> if this instance has descriptions; otherwise, <c>false</c>.</value>
        [JsonIgnore]
        public bool HasDescriptions => !Equals(Descriptions, null) && Descriptions?.Count > 0;

        /// <summary>
        /// Gets a value indicating whether this instance has care activities.
        /// </summary>
        /// <value><c>true</c> if this instance has care activities; otherwise, <c>false</c>.</value>
        [JsonIgnore]
        public bool HasCareActivities => !Equals(CareActivities, null) && CareActivities.Count > 0;

        /// <summary>
        /// Gets a value indicating whether this instance has care facts.
        /// </summary>
        /// <value><c>true</c> if this instance has care facts; otherwise, <c>false</c>.</value>
        [JsonIgnore]
        public bool HasCareFacts => !Equals(CareFacts, null) && CareFacts.Count > 0;

        /// <summary>
        /// Gets the display date.
        /// </summary>
        /// <value>The display date.</value>
        [JsonIgnore] public string DisplayDate => Common.Utils.GetDisplayPeriodDates(StartDate, EndDate, "d MMMM yyyy");

        /// <summary>
        /// Gets the display compensation date.
        /// </summary>
        /// <value>The display compensation date.</value>
        [JsonIgnore]
        public string DisplayCompensationDate => ReceivedDate.ToCulture("d MMMM yyyy");

        /// <summary>
        /// Gets a value indicating whether this instance has compensation information.
        /// </summary>
        /// <value><c>true</c> if this instance has compensation information; otherwise, <c>false</c>.</value>
        [JsonIgnore]
        public bool HasCompensationInformation
        {
            get
            {
                // Null and empty lists both give false, matching the other Has* checks.
                return this.CompensationInformation != null && this.CompensationInformation.Any();
            }
        }

        /// <summary>
        /// Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>A <see cref="System.String" /> that represents this instance.</returns>
        public override string ToString()
        {
            // Lists print as their type name, not their items, since List<T> does not override
            // ToString.
            return
                $"[CareCost: CareGiver={CareGiver}, CareType={CareType}, Amount={Amount}, StartDate={StartDate}, EndDate={EndDate}, CompensationDate={CompensationDate}, ProductCode={ProductCode}, Description={Description}, Diagnose={Diagnose}, Compensations={Compensations}, CareActivities={CareActivities}, CareFacts={CareFacts}]";
        }

        #endregion Implementation of CareCost
    }
}
