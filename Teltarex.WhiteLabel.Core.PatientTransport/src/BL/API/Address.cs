/*
 * Holds an address's house number, suffix and postal code as strings, read from the JSON keys
 * named in the attributes.
 */
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.API
{
    public class Address
    {
        #region JSON Properties

        [JsonProperty("Huisnummer")]
        public string HouseNumber { get; set; }

        [JsonProperty("Huisnummertoevoeging")]
        public string HouseNumberSuffix { get; set; }

        [JsonProperty("Postcode")]
        public string ZipCode { get; set; }

        #endregion
    }
}
