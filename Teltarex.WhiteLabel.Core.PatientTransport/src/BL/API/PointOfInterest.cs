/*
 * Maps a point of interest's JSON fields to properties and exposes it as an IListItem, so lists
 * can show it by Id and Title. The skeleton subclass only adds the ISkeletonItem marker.
 */
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Zaldenia.Core.BL.Contracts;
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.API
{
    public class PointOfInterest : IListItem
    {
        #region JSON Properties

        [JsonProperty("POIId")]
        public int PoiId { get; set; }

        [JsonProperty("Omschrijving")]
        public string Description { get; set; }

        [JsonProperty("Straat")]
        public string Street { get; set; }

        [JsonProperty("Huisnummer")]
        public string HouseNumber { get; set; }

        [JsonProperty("Huisnummertoevoeging")]
        public string HouseNumberSuffix { get; set; }

        [JsonProperty("Postcode")]
        public string ZipCode { get; set; }

        [JsonProperty("Plaats")]
        public string City { get; set; }

        [JsonProperty("Land")]
        public string Country { get; set; }

        #endregion

        #region IListItem

        /// <summary>
        /// The numeric PoiId as text, e.g. 42 becomes "42".
        /// </summary>
        public string Id => this.PoiId.ToString();
        /// <summary>
        /// Falls back to an empty string, so a null Description never gives a null title.
        /// </summary>
        public string Title => this.Description ?? string.Empty;
        #endregion
    }
    
    public class SkeletonPointOfInterest : PointOfInterest, ISkeletonItem
    {

    }
}
