/*
 * Invoice calls over the base parser: invoices and info, payment data for several codes, lines per
 * code, and a paid flag set by key.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Api.Invoices;

namespace Teltarex.WhiteLabel.Core.SAL.Contracts
{
    public interface IInvoiceApiParser : IBaseApiParser
    {
        Task<List<Invoice>> GetInvoices();

        Task<InvoicesInfo> GetInvoicesInfo();

        Task<InvoicePayment> GetInvoicePayment(string[] codes);

        Task InvoicePaid(string key, bool status);

        Task<List<InvoiceLine>> GetInvoiceLines(string code);
    }
}
