/*
 * InvoiceLine models one line of an invoice, read from JSON. Its Group key is what
 * Invoice.InvoiceLines sorts by. InvoicePayment holds a single RedirectUrl value read from JSON.
 */
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.Api.Invoices {
    public class InvoiceLine:Zaldenia.Core.BL.Contracts.IListItem {
        [JsonProperty (PropertyName = "Titel")]
        public string Title { get; set; }

        [JsonProperty (PropertyName = "Subtitel")]
        public string Subtitle { get; set; }

        [JsonProperty (PropertyName = "NaamPolishouder")]
        public string NamePolicyHolder { get; set; }

        [JsonProperty (PropertyName = "Polisnummer")]
        public string PolicyNumber { get; set; }

        [JsonProperty (PropertyName = "Bedrag")]
        public string Amount { get; set; }

        [JsonProperty (PropertyName = "Verzekerde")]
        public string NameInsured { get; set; }

        [JsonProperty (PropertyName = "Indiener")]
        public string NameRequester { get; set; }

        /// <summary>
        /// Joins NameInsured and PolicyNumber with an underscore; for example, "A" and "123" give
        /// "A_123". Null parts become empty, so two nulls give "_".
        /// </summary>
        public string Group => $"{NameInsured}_{PolicyNumber}";

        public override string ToString () {
            return
                $"[InvoiceLine: Title={Title}, Subtitle={Subtitle}, NamePolicyHolder={NamePolicyHolder}, PolicyNumber={PolicyNumber}, Amount={Amount}, Group={Group}]";
        }

        /// <summary>
        /// Uses Subtitle as the list key, or an empty string when it is null.
        /// </summary>
        public string Id => Subtitle ?? string.Empty;
    }

    public class InvoicePayment {
        [JsonProperty (PropertyName = "RedirectUrl")]
        public string RedirectUrl { get; set; }
    }
}
