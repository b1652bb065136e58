/*
 * Invoice sequence helpers. ForCategory and ForStatus map a filter enum onto the matching invoice
 * enum value and filter through Where, and GetTotalStatus maps an invoice status onto a
 * total-status value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Teltarex.WhiteLabel.Core.BL.Api.Invoices;

namespace Teltarex.WhiteLabel.Core.Common.Extensions
{
    public static class FinancialExtensions
    {
        /// <summary>
        /// Where is deferred, so the filter runs when the result is enumerated, against the
        /// sequence's contents at that time.
        /// </summary>
        public static IEnumerable<Invoice> ForCategory(this IEnumerable<Invoice> lines, InvoiceCategoryFilter category)
        {
            switch (category)
            {
                case InvoiceCategoryFilter.Remaining: return lines.Where(q => q.Category == InvoiceCategory.Remaining);
                case InvoiceCategoryFilter.Premium: return lines.Where(q => q.Category == InvoiceCategory.Premium);
                case InvoiceCategoryFilter.OwnRisk: return lines.Where(q => q.Category == InvoiceCategory.OwnRisk);
            }

            // Any other category value, such as All, returns the input unchanged.
            return lines;
        }

        public static IEnumerable<Invoice> ForStatus(this IEnumerable<Invoice> lines, InvoiceStatusFilter status)
        {
            switch (status)
            {
                case InvoiceStatusFilter.Paid: return lines.Where(q => q.Status == InvoiceStatus.Paid);
                case InvoiceStatusFilter.NotPaid: return lines.Where(q => q.Status == InvoiceStatus.NotPaid);
                case InvoiceStatusFilter.Refunded: return lines.Where(q => q.Status == InvoiceStatus.Refunded);
            }

            // Any other status value, such as All, returns the input unchanged.
            return lines;
        }

        public static FinancialTotalStatus GetTotalStatus(this Invoice invoice)
        {
            switch (invoice.Status)
            {
                case InvoiceStatus.Paid:
                    return FinancialTotalStatus.Paid;
                case InvoiceStatus.NotPaid:
                    return FinancialTotalStatus.NotPaid;
                case InvoiceStatus.Refunded:
                    return FinancialTotalStatus.Refunded;
                // A status outside Paid, NotPaid and Refunded throws ArgumentOutOfRangeException,
                // so a new InvoiceStatus member needs its own case here.
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
    }
}
