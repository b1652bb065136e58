/*
 * Holds invoice filter selections (period, category, status) over a set of invoices and returns
 * the invoices that match all three. GetLines narrows GetAllLines by period, then category, then
 * status through extension methods, and the All values pass everything through. Reset, which the
 * constructor also runs, restores exactly the state that IsDefault checks for.
 */
using System.Collections.Generic;
using System.Linq;
using Teltarex.WhiteLabel.Core.BL.Api.Invoices;
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.Common.Extensions;

namespace Teltarex.WhiteLabel.Core.BL
{
    public class FinancialFilter : IFilter<FinancialFilter, Invoice>
    {
        public IEnumerable<Invoice> Invoices { get; set; }
        public bool IsDefault => SelectedPeriod == PeriodFilterType.ThisYear && SelectedInvoiceCategory == InvoiceCategoryFilter.All && SelectedInvoiceStatus == InvoiceStatusFilter.All;
        public InvoiceCategoryFilter SelectedInvoiceCategory { get; set; }
        public InvoiceStatusFilter SelectedInvoiceStatus { get; set; }
        public PeriodFilterType SelectedPeriod { get; set; }

        public FinancialFilter()
        {
            Reset();
        }

        public void Reset()
        {
            SelectedInvoiceCategory = InvoiceCategoryFilter.All;
            SelectedInvoiceStatus = InvoiceStatusFilter.All;
            SelectedPeriod = PeriodFilterType.ThisYear;
        }

        public IEnumerable<Invoice> GetAllLines()
        {
            // Null or empty Invoices yields an empty array rather than null.
            return Invoices?.Any() == true ? Invoices : new Invoice[] { };
        }

        public IEnumerable<Invoice> GetLines()
        {
            return GetAllLines()
                .ForPeriod(SelectedPeriod)
                .ForCategory(SelectedInvoiceCategory)
                .ForStatus(SelectedInvoiceStatus);
        }

        #region IFilter

        /// <summary>
        /// The new filter shares the same Invoices sequence as this one.
        /// </summary>
        public FinancialFilter Copy()
        {
            return new()
            {
                Invoices = Invoices,
                SelectedInvoiceCategory = SelectedInvoiceCategory,
                SelectedInvoiceStatus = SelectedInvoiceStatus,
                SelectedPeriod = SelectedPeriod,
            };
        }

        /// <summary>
        /// Only the three selections are compared; the invoice data is not part of equality.
        /// </summary>
        public bool Equals(FinancialFilter other)
        {
            return SelectedInvoiceCategory == other.SelectedInvoiceCategory &&
                   SelectedInvoiceStatus == other.SelectedInvoiceStatus &&
                   SelectedPeriod == other.SelectedPeriod;
        }
        #endregion
    }
}
