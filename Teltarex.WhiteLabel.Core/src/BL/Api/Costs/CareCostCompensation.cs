using Teltarex.WhiteLabel.Core.Common.Extensions;
using Zaldenia.Core;
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.Api.Costs
{
    /// <summary>
    /// Class CareCostCompensation.
    /// </summary>
    public class CareCostCompensation
    {
        #region Fields

        /// <summary>
        /// The amount
        /// </summary>
        private double _amount;

        /// <summary>
        /// The name
        /// </summary>
        private string _nameValue;

        /// <summary>
        /// The category
        /// </summary>
        private string _categoryValue;

        #endregion Fields

        #region Implementation of CareCostCompensation

        /// <summary>
        /// Gets or sets the amount.
        /// </summary>
        /// <value>The amount.</value>
        [JsonProperty("Bedrag")]
        public double Amount
        {
            // A double; the euro sign is added by the display helpers elsewhere, not stored here.
            get { return _amount; }
            set { _amount = value; }
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        [JsonProperty("Naam")]
        public string _name
        {
            // Public so Json.NET fills it from "Naam"; Name adds the fallback.
            get { return _nameValue; }
            set { _nameValue = value; }
        }

        public string Name
        {
            get
            {
                // Empty names show the translated unknown-compensation text, and Id uses that text
                // too.
                return string.IsNullOrEmpty(_name) ? Extensions.Translate("CareCosts_UnknownCompensation") : _name;
            }
            set { _name = value; }
        }

        /// <summary>
        /// Gets or sets the category.
        /// </summary>
        /// <value>The category.</value>
        [JsonProperty("Categorie")]
        public string _category
        {
            // Raw "Categorie" string; Category parses it on every read.
            get { return _categoryValue; }
            set { _categoryValue = value; }
        }

        public CareCostCategory Category
        {
            get
            {
                var value = _category;
                // Null maps straight to Empty; other values depend on ParseEnum, with Empty as its
                // fallback argument.
                return value != null ? value.ParseEnum(CareCostCategory.Empty) : CareCostCategory.Empty;
            }
        }

        /// <summary>
        /// Gets the identifier.
        /// </summary>
        /// <value>The identifier.</value>
        [JsonIgnore]
        public string Id => $"{Category}_{Name}";

        /// <summary>
        /// Gets or sets the color.
        /// </summary>
        /// <value>The color.</value>
        public string Color { get; set; }

        /// <summary>
        /// Returns a <see cref="string" /> that represents this instance.
        /// </summary>
        /// <returns>A <see cref="string" /> that represents this instance.</returns>
        public override string ToString()
        {
            return
                $"[CareCostCompensation: Amount={Amount}, _name={_name}, Name={Name}, Category={Category}, Id={Id}, Color={Color}]";
        }

        #endregion Implementation of CareCostCompensation
    }
}
