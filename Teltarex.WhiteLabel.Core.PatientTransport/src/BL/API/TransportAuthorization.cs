/*
 * Maps an authorization record from JSON and derives list display values from it. Dates are shown
 * as day, full month name and year, and period and route texts come from translated format strings
 * filled with those dates or the zip codes. OrderStatus ranks statuses, and ListIcon picks an icon
 * by status.
 */
using Zaldenia.Core.UI;
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.UI;
using Newtonsoft.Json;
using System;
using static Zaldenia.Core.Extensions;

namespace Teltarex.WhiteLabel.Core.BL.API
{
    public class TransportAuthorization : IIconListItem
    {
        #region properties

        [JsonProperty("Machtigingsnummer")]
        public long AuthorizationNumber { get; set; }

        [JsonProperty("DatumVanaf")]
        public DateTime StartDate { get; set; }

        [JsonProperty("DatumTotEnMet")]
        public DateTime? EndDate { get; set; }

        [JsonProperty("PostcodeVan")]
        public string ZipCodeFrom { get; set; }

        [JsonProperty("PostcodeNaar")]
        public string ZipCodeTo { get; set; }

        [JsonProperty("Prestatiecode")]
        public string PerformanceCode { get; set; }

        [JsonProperty("Omschrijving")]
        public string Description { get; set; }

        [JsonProperty("Status")]
        public AuthorizationStatus Status { get; set; }

        [JsonProperty("IsRetour")]
        public bool IsRoundTrip { get; set; }

        [JsonProperty("AantalRitten")]
        public int NumberOfRides { get; set; }

        /// <summary>
        /// AlmostExpired gives 0, Future 1, Approved 2 and Expired 3; any other value, such as an
        /// undefined cast integer, gives 4.
        /// </summary>
        public int OrderStatus => Status switch
        {
            AuthorizationStatus.AlmostExpired => 0,
            AuthorizationStatus.Future => 1,
            AuthorizationStatus.Approved => 2,
            AuthorizationStatus.Expired => 3,
            _ => 4
        };

        public string DisplayStartDate => StartDate.ToString("d MMMM yyyy");

        /// <summary>
        /// A null EndDate falls back to StartDate, so a single-day authorization shows the same
        /// date twice.
        /// </summary>
        public string DisplayEndDate => (EndDate == null ? StartDate : EndDate.Value).ToString("d MMMM yyyy");

        /// <summary>
        /// Concatenates both dates in compact form into a key that is equal for authorizations with
        /// the same period; month abbreviations follow the current culture.
        /// </summary>
        public string GroupByPeriod => $"{StartDate.ToString("dMMMyyyy")}{(EndDate == null ? StartDate : EndDate.Value).ToString("dMMMyyyy")}";

        public string DisplayPeriod => string.Format(Translate("TransportAuthorization_DisplayPeriod"), DisplayStartDate, DisplayEndDate);

        public string DisplayLocation => string.Format(Translate("TransportAuthorization_DisplayLocation"), ZipCodeFrom, ZipCodeTo);

        /// <summary>
        /// Id is the location text, so authorizations with the same zip codes share an Id.
        /// </summary>
        public string Id => DisplayLocation;

        public string Title => Description ?? string.Empty;

        /// <summary>
        /// Gets the icon to display for this authorization.
        /// </summary>
        public ZaldeniaImage ListIcon
        {
            get
            {
                // Only AlmostExpired gets an icon; every other status returns null.
                switch (Status)
                {
                    case AuthorizationStatus.AlmostExpired:
                        return Images.IconInvoiceWarning;
                    default:
                        return null;
                }
            }
        }

        #endregion
    }
}
