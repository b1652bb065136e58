/*
 * Supplies invoice data through the base class's Invoke and InvokeList, each called with a new
 * MagFakeHttpRequest. When the OneTime demo mode is active, the invoice list comes back empty and
 * the open total is zeroed. GetInvoicePayment makes no request: it throws a 501
 * MagApiNotSuccessException or returns a fixed redirect, depending on ShouldReturnSuccess.
 */
using System;
using System.Collections.Generic;
using Teltarex.WhiteLabel.Core.BL.Api.Invoices;
using Teltarex.WhiteLabel.Core.BL.Exceptions;
using Teltarex.WhiteLabel.Core.SAL.Contracts;
using Teltarex.WhiteLabel.Core.SAL.Fake.BL;
using System.Threading.Tasks;

namespace Teltarex.WhiteLabel.Core.SAL.Fake
{
    public class FakeInvoiceApiParser : BaseFakeApiParser, IInvoiceApiParser
    {
        public async Task<List<Invoice>> GetInvoices()
        {
            // In OneTime demo mode the empty list is returned before InvokeList runs, so no fake
            // request is made.
            if(LoginController.DemoModusActive == DemoMode.OneTime)
            {
                return new List<Invoice>();
            }

            return await InvokeList<Invoice>(new MagFakeHttpRequest());
        }

        public async Task<InvoicesInfo> GetInvoicesInfo()
        {
            var invoices = await Invoke<InvoicesInfo>(new MagFakeHttpRequest());

            // The null check stops OneTime mode from dereferencing a missing result; every other
            // field stays as returned.
            if (LoginController.DemoModusActive == DemoMode.OneTime && invoices != null)
            {
                invoices.TotalNumberOpen = 0;
            }

            return invoices;
        }

        public async Task<InvoicePayment> GetInvoicePayment(string[] codes)
        {
            await Task.CompletedTask;

            // The codes are never read, so only ShouldReturnSuccess decides the outcome.
            if (!ShouldReturnSuccess)
            {
                throw new MagApiNotSuccessException(new Xamarin.Mag.MagHttpResponse
                {
                    StatusCode = 501,
                });
            }
            else
            {
                return new InvoicePayment
                {
                    RedirectUrl = "https://transaction.acceptemail.com/Return.aspx?dhash=a609d204084b4b6e8b381e05705dfc01#",
                };
            }
        }

        public async Task InvoicePaid(string key, bool status)
        {
            // Neither key nor status is used; this only awaits the base Invoke.
            await Invoke(new MagFakeHttpRequest());
        }

        public async Task<List<InvoiceLine>> GetInvoiceLines(string code)
        {
            return await InvokeList<InvoiceLine>(new MagFakeHttpRequest());
        }
    }
}
