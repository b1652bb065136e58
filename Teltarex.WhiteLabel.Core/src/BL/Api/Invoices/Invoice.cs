/*
 * Invoice models one invoice read from JSON by Newtonsoft, with each attributed property filled
 * from the JSON key named in its attribute. Amounts and the date arrive as preformatted strings,
 * and the display properties build on them. Status and Tag together pick the subtitle and the list
 * and detail icons. Invoice lines are exposed as a list sorted by their Group key. Id and
 * FilterDate give the list and date-filter interfaces a key and a date.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Teltarex.WhiteLabel.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Teltarex.WhiteLabel.Core.UI;

using Newtonsoft.Json;

using static Zaldenia.Core.Extensions;

namespace Teltarex.WhiteLabel.Core.BL.Api.Invoices {
    public class Invoice : IIconListItem, Zaldenia.Core.BL.Contracts.IListItem, IFilterDate {
        [JsonProperty (PropertyName = "Titel")]
        public string Title { get; set; }

        [JsonProperty (PropertyName = "Subtitel")]
        public string SubTitle { get; set; }

        [JsonProperty (PropertyName = "Categorie")]
        public InvoiceCategory Category { get; set; }

        [JsonProperty (PropertyName = "Datum")]
        public string Date { get; set; }

        [JsonProperty (PropertyName = "Kenmerk")]
        public string Code { get; set; }

        [JsonProperty (PropertyName = "Notatype")]
        public int Type { get; set; }

        [JsonProperty (PropertyName = "BedragTotaal")]
        public string Amount { get; set; }

        [JsonProperty (PropertyName = "BedragOpenstaand")]
        public string AmountOpen { get; set; }

        [JsonProperty (PropertyName = "OpenstaandBedrag")]
        public double AmountOpenDecimal { get; set; }

        [JsonProperty (PropertyName = "BedragBetaald")]
        public string AmountPaid { get; set; }

        [JsonProperty (PropertyName = "Status")]
        public InvoiceStatus Status { get; set; }

        [JsonProperty (PropertyName = "Tag")]
        public string Tag { get; set; }

        /// <summary>
        /// Newtonsoft fills this private property through its attribute. Callers go through
        /// InvoiceLines, which wraps it.
        /// </summary>
        [JsonProperty (PropertyName = "Notaregels")]
        private List<InvoiceLine> InvoiceLinesDataSet { get; set; }

        [JsonIgnore]
        public List<InvoiceLine> InvoiceLines {
            get {
                // If no lines were deserialized, a new empty list is returned so callers never get
                // null. Items added to that list are not stored.
                if (Equals (InvoiceLinesDataSet, null)) {
                    return new List<InvoiceLine> ();
                }

                // Sorting by Group puts lines for the same insured name and policy number next to
                // each other. Each read builds a new list, so changes to the returned list do not
                // persist.
                return InvoiceLinesDataSet.OrderBy (e => e.Group).ToList ();
            }
            set => InvoiceLinesDataSet = value;
        }

        [JsonProperty (PropertyName = "Vorderingskenmerk")]
        public string InvoiceCode { get; set; }

        [JsonProperty (PropertyName = "IdealBetalingToegestaan")]
        public bool IdealAllowed { get; set; }

        [JsonIgnore]
        public bool HasTag => !String.IsNullOrWhiteSpace (Tag);

        /// <summary>
        /// Both amounts are compared as formatted strings. An open amount of "50" against a total
        /// of "100" counts as a partial payment. Equal strings, or nothing open, do not.
        /// </summary>
        [JsonIgnore]
        public bool IsPartialPayment => AmountOpenDecimal > 0 && AmountOpen != Amount;

        /// <summary>
        /// The translation key is built from the enum name; for example, status Paid looks up
        /// "Common_NotaStatus_Paid".
        /// </summary>
        [JsonIgnore]
        public string DisplayStatus => $"Common_NotaStatus_{Status}".Translate ();

        [JsonIgnore]
        public string DisplayCategory => $"Common_NotaCategory_{Category}".Translate ();

        /// <summary>
        /// A null Date gives null here instead of a formatted date.
        /// </summary>
        [JsonIgnore]
        public string DisplayLastModified => Date?.ToDateTime ().ToCulture ("d MMMM yyyy");

        [JsonIgnore]
        public string DisplaySubtitle {
            get {
                // Refunded invoices show translated text, with Amount passed as the format
                // argument. Otherwise a non-blank Tag takes priority over SubTitle.
                if (Status == InvoiceStatus.Refunded) {
                    return string.Format ("Common_NotaRefunded_Amount".Translate (), Amount);
                } else {
                    return HasTag ? Tag : SubTitle;
                }
            }
        }

        [JsonIgnore]
        public Zaldenia.Core.UI.ZaldeniaImage ListIcon {
            get {
                if (Status == InvoiceStatus.Refunded) {
                    return Images.IconInvoiceSuccess;
                } else {
                    // Invoices that are not refunded and have no tag get no list icon (null).
                    return HasTag ? Images.IconInvoiceWarning : null;
                }
            }
        }

        [JsonIgnore]
        public Zaldenia.Core.UI.ZaldeniaImage DetailIcon {
            get {
                // Unlike ListIcon, Paid also gets the success icon. The warning icon is also
                // suppressed when a payment is partial.
                if (Status == InvoiceStatus.Refunded || Status == InvoiceStatus.Paid) {
                    return Images.IconInvoiceSuccess;
                }

                return HasTag && !IsPartialPayment ? Images.IconInvoiceWarning : null;
            }
        }

        public override string ToString () {
            return
                $"[Invoice: Title={Title}, SubTitle={SubTitle}, Category={Category}, Date={Date}, Code={Code}, Type={Type}, Amount={Amount}, AmountOpen={AmountOpen}, AmountPaid={AmountPaid}, Status={Status}, InvoiceLines={InvoiceLines}, DisplayStatus={DisplayStatus}, DisplayCategory={DisplayCategory}, Tag={Tag}]";
        }

        public bool Selected { get; set; }

        /// <summary>
        /// Falls back to DisplaySubtitle and then to an empty string. DisplaySubtitle is itself
        /// null when there is no tag and SubTitle is null.
        /// </summary>
        public string Id => Code ?? DisplaySubtitle ?? string.Empty;

        /// <summary>
        /// Null when Date is null, so the invoice has no date for filtering.
        /// </summary>
        public DateTime? FilterDate => Date?.ToDateTime ();
    }
}
