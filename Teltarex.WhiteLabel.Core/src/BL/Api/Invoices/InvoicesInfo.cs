/*
 * InvoicesInfo summarises invoices read from JSON: a count of open invoices, an outstanding
 * balance string and a last-modified date. The date string is converted and formatted with the
 * full weekday name, then prefixed by a translated label for display.
 */
using Teltarex.WhiteLabel.Core.Common.Extensions;

using Newtonsoft.Json;

using static Zaldenia.Core.Extensions;

namespace Teltarex.WhiteLabel.Core.BL.Api.Invoices {
    public class InvoicesInfo {
        [JsonProperty (PropertyName = "DatumLaatstBijgewerkt")]
        public string LastModified { get; set; }

        [JsonProperty (PropertyName = "Collectiviteit")]
        public object Collectivity { get; set; }

        [JsonProperty (PropertyName = "AantalOpenstaand")]
        public int TotalNumberOpen { get; set; }

        [JsonProperty (PropertyName = "OpenstaandSaldo")]
        public string TotalOutstanding { get; set; }

        /// <summary>
        /// Passes the outstanding balance string through unchanged.
        /// </summary>
        public string DisplayOutstanding => TotalOutstanding;

        /// <summary>
        /// A null LastModified gives null. DisplayLastModified then ends with the label and a
        /// trailing space.
        /// </summary>
        public string LastModifiedFormatted => LastModified?.ToDateTime ().ToCulture ("dddd d MMMM yyyy");

        public string DisplayLastModified => $"{"Common_UpdatedUntil".Translate ()} {LastModifiedFormatted}";

        public override string ToString () {
            return
                $"[InvoiceInfo: LastModified={LastModified}, TotalNumberOpen={TotalNumberOpen}, TotalOutstanding={TotalOutstanding}, DisplayOutstanding={DisplayOutstanding}, DisplayLastModified={DisplayLastModified}]";
        }
    }
}
