using Zaldenia.Core.BL.Contracts;
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.Api.Costs
{
    /// <summary>
    /// Class CareCostDescription.
    /// </summary>
    public class CareCostDescription : IListItem
    {
        #region Implementation of IListItem

        /// <summary>
        /// Gets the title.
        /// </summary>
        /// <value>The title.</value>
        [JsonIgnore] public string Title => Label ?? string.Empty;

        /// <summary>
        /// Gets the identifier.
        /// </summary>
        /// <value>The identifier.</value>
        [JsonIgnore] public string Id => Value ?? string.Empty;

        #endregion Implementation of IListItem

        #region Fields

        /// <summary>
        /// The label
        /// </summary>
        private string _label;

        /// <summary>
        /// The value
        /// </summary>
        private string _value;

        #endregion Fields

        #region Implementation of CareCostDescription

        /// <summary>
        /// Gets or sets the label.
        /// </summary>
        /// <value>The label.</value>
        [JsonProperty("Label")]
        public string Label
        {
            // Title falls back to the empty string when this is null.
            get { return _label; }
            set { _label = value; }
        }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        [JsonProperty("Omschrijving")]
        public string Value
        {
            // Mapped from "Omschrijving"; IListItem.Id uses it, so equal texts give equal Ids.
            get { return _value; }
            set { _value = value; }
        }

        #endregion Implementation of CareCostDescription
    }
}
