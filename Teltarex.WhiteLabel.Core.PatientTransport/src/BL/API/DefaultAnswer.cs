/*
 * Holds a default answer in several forms: text, choice id, address, point-of-interest id, date or
 * phone number.
 */
using System;
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.API
{
    public class DefaultAnswer 
    {
        #region JSON Properties

        [JsonProperty("Antwoordstring")]
        public string Answer { get; set; }
        
        /// <summary>
        /// With no JsonProperty attribute, the JSON key is the property name itself.
        /// </summary>
        public int? MultipleChoiceId { get; set; }

        [JsonProperty("Adres")]
        public Address Address { get; set; }

        [JsonProperty("POIId")]
        public int? PointOfInterestId { get; set; }

        [JsonProperty("Datum")]
        public DateTime? Date { get; set; }

        [JsonProperty("Telefoonnummer")]
        public string PhoneNumber { get; set; }

        #endregion
    }
}
