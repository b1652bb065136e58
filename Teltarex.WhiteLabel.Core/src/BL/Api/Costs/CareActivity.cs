using Zaldenia.Core;
using Zaldenia.Core.BL.Contracts;
using Newtonsoft.Json;
using System;

namespace Teltarex.WhiteLabel.Core.BL.Api.Costs
{
    /// <summary>
    /// Class CareActivity.
    /// </summary>
    public class CareActivity : IListItem
    {
        #region Implementation of IListItem

        /// <summary>
        /// Gets the title.
        /// </summary>
        /// <value>The title.</value>
        public string Title => DisplayTitle;

        /// <summary>
        /// Gets the identifier.
        /// </summary>
        /// <value>The identifier.</value>
        public string Id => DisplayDescription ?? string.Empty;

        #endregion Implementation of IListItem

        #region Fields

        /// <summary>
        /// The description
        /// </summary>
        private string _description;

        /// <summary>
        /// The number
        /// </summary>
        private int _number;

        /// <summary>
        /// The unit
        /// </summary>
        private string _unitValue;

        /// <summary>
        /// The care giver
        /// </summary>
        private string _careGiverValue;

        /// <summary>
        /// The start date
        /// </summary>
        private DateTime _startDate;

        /// <summary>
        /// The end date
        /// </summary>
        private DateTime _endDate;

        /// <summary>
        /// The activity code
        /// </summary>
        private string _activityCode;

        #endregion Fields

        #region Implementation of CareActivity

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>The description.</value>
        [JsonProperty("Omschrijving")]
        public string Description
        {
            // Raw service text; may be null, and DisplayDescription passes it on unchanged in that
            // case.
            get { return _description; }
            set { _description = value; }
        }

        /// <summary>
        /// Gets or sets the number.
        /// </summary>
        /// <value>The number.</value>
        [JsonProperty("Aantal")]
        public int Number
        {
            get { return _number; }
            set { _number = value; }
        }

        /// <summary>
        /// Gets or sets the unit.
        /// </summary>
        /// <value>The unit.</value>
        [JsonProperty("Eenheid")]
        public string _unit
        {
            // Public so Json.NET binds "Eenheid" here; the UI should read Unit, which never
            // returns null.
            get { return _unitValue; }
            set { _unitValue = value; }
        }

        public string Unit
        {
            get
            {
                // Null and empty both become the empty string, so callers can concatenate without
                // a null check.
                return string.IsNullOrEmpty(_unit) ? string.Empty : _unit;
            }
            set
            {
                _unit = value;
            }
        }

        /// <summary>
        /// Gets or sets the care giver.
        /// </summary>
        /// <value>The care giver.</value>
        [JsonProperty("Zorgverlener")]
        public string _careGiver
        {
            // Raw "Zorgverlener" value as sent by the service; CareGiver adds the fallback text.
            get { return _careGiverValue; }
            set { _careGiverValue = value; }
        }

        public string CareGiver
        {
            get
            {
                // An empty or missing care giver shows the translated "unknown" text, so this
                // getter never returns null or empty.
                return string.IsNullOrEmpty(_careGiver) ? Extensions.Translate("CareCost_Unknown_CareGiver") : _careGiver;
            }
            set
            {
                // Setting goes to the raw value, so assigning the fallback text back would store
                // it as a real name.
                _careGiver = value;
            }
        }

        /// <summary>
        /// Gets or sets the start date.
        /// </summary>
        /// <value>The start date.</value>
        [JsonProperty("Begindatum")]
        public DateTime StartDate
        {
            // Defaults to DateTime.MinValue when the service omits it; DisplayTitle then compares
            // that default.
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
        /// Gets the display date.
        /// </summary>
        /// <value>The display date.</value>
        [JsonIgnore]
        public string DisplayDate => Common.Utils.GetDisplayPeriodDates(StartDate, EndDate, "d MMM yyyy");

        /// <summary>
        /// Gets or sets the activity code.
        /// </summary>
        /// <value>The activity code.</value>
        [JsonProperty("Activiteitcode")]
        public string ActivityCode
        {
            get { return _activityCode; }
            set { _activityCode = value; }
        }

        /// <summary>
        /// Gets the display description.
        /// </summary>
        /// <value>The display description.</value>
        [JsonIgnore]
        public string DisplayDescription
        {
            // Built from Description, Number and ActivityCode; IListItem.Id returns this, so two
            // activities with equal parts get the same Id.
            get
            {
                string result = Description;
                // Zero or negative counts get no prefix: 3 and "Consult" give "3x Consult", 0
                // gives "Consult".
                if (Number > 0)
                    result = $"{Number}x {result}";

                // A null Description still appends here, giving " (A1)" for code "A1".
                if (!string.IsNullOrWhiteSpace(ActivityCode))
                    result = result + " (" + ActivityCode + ")";

                return result;
            }
        }

        /// <summary>
        /// Same calendar day picks the single-date format text, otherwise the period format; both
        /// receive DisplayDate as argument {0}, and times of day are ignored.
        /// </summary>
        public string DisplayTitle => string.Format(StartDate.Date == EndDate.Date ? Extensions.Translate("CareCosts_Activity_Date") : Extensions.Translate("CareCosts_Activity_Period"), DisplayDate);

        /// <summary>
        /// Returns a <see cref="string" /> that represents this instance.
        /// </summary>
        /// <returns>A <see cref="string" /> that represents this instance.</returns>
        public override string ToString()
        {
            // CareGiver here shows the translated fallback, not the raw service value.
            return
                $"[Zorgactiviteiten: Description={Description}, Number={Number}, Unit={Unit}, CareGiver={CareGiver}, StartDate={StartDate}, EndDate={EndDate}, ActivityCode={ActivityCode}]";
        }

        #endregion Implementation of CareActivity
    }
}
