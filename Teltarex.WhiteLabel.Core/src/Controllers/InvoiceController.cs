/*
 * Caches invoice data fetched through IInvoiceApiParser as shared tasks, so callers reuse one
 * request for the invoice list, the summary info, or each invoice code's lines. GetInvoice
 * searches the cached list, while payment and paid-status calls go straight to the API uncached.
 * ClearCache drops every cached task, bumps DataVersion and can raise OnDataCleared.
 */
using Teltarex.WhiteLabel.Core.BL.Api.Invoices;
using Teltarex.WhiteLabel.Core.Controllers.Exceptions;
using Teltarex.WhiteLabel.Core.SAL.Contracts;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading.Tasks;
using System;
using System.Collections.Generic;

namespace Teltarex.WhiteLabel.Core.Controllers {
    public class InvoiceController : BaseController {
        /// <summary>
        /// Maps invoice code to its pending or finished lines task.
        /// </summary>
        private readonly ConcurrentDictionary<string, Task<List<InvoiceLine>>> _invoiceLinesTasksByCode = new();

        private IInvoiceApiParser Api => GetService<IInvoiceApiParser>();

        private Task<List<Invoice>> _invoices;

        private Task<InvoicesInfo> _invoicesInfo;

        public int DataVersion { get; set; }

        public event EventHandler<ChangedEventArgs<int>> OnDataCleared;

        public Task<List<Invoice>> GetInvoices() {
            // The first call starts the fetch; later calls get the same task, even a faulted one,
            // until ClearCache resets it.
            return _invoices ?? (_invoices = Task.Run(GetInvoicesImpl));
        }

        private async Task<List<Invoice>> GetInvoicesImpl() => await Api.GetInvoices();

        public async Task<Invoice> GetInvoice(string code) {
            var invoices = await GetInvoices();

            // Throws DataNotLoadedException both when the list is null and when no invoice has
            // this code.
            return invoices?.FirstOrDefault(d => d.InvoiceCode == code) ?? throw new DataNotLoadedException();
        }

        public Task<InvoicesInfo> GetInvoicesInfo() {
            return _invoicesInfo ?? (_invoicesInfo = Task.Run(GetInvoicesInfoImpl));
        }

        private async Task<InvoicesInfo> GetInvoicesInfoImpl() => await Api.GetInvoicesInfo();

        public Task<List<InvoiceLine>> GetInvoiceLines(string code) {
            if (_invoiceLinesTasksByCode.TryGetValue(code, out Task<List<InvoiceLine>> lines)) {
                return lines;
            }

            var res = Task.Run(async () => await Api.GetInvoiceLines(code));
            // If another task was stored for this code meanwhile, it is overwritten by this one.
            _invoiceLinesTasksByCode.AddOrUpdate(code, res, (d, lines) => res);
            return res;
        }

        public async Task<string> GetInvoicePayment(string[] codes) {
            var res = await Api.GetInvoicePayment(codes);
            
            // A null response and a missing RedirectUrl both end in DataNotLoadedException.
            if(res?.RedirectUrl == null) {
                throw new DataNotLoadedException();
            }
            
            return res.RedirectUrl;
        }

        public async Task SetInvoicePaid(string key, bool status) => await Api.InvoicePaid(key, status);
        
        public override void ClearCache() {
            ClearCache(false);
        }

        public void ClearCache(bool notify) {
            _invoices = null;
            _invoicesInfo = null;
            _invoiceLinesTasksByCode.Clear();

            // Incremented on every clear, notified or not; e.g. 3 becomes 4, and 4 is sent as
            // Object with a null sender.
            DataVersion++;

            if (notify) {
                OnDataCleared?.Invoke(null, new ChangedEventArgs<int> { Object = DataVersion });
            }
        }
    }
}
