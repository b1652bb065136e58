/*
 * Calls the invoice endpoints. The list, totals and line reads use InvokeRaw, which exposes the
 * status code; a code equal to Common.Constants.FinancialStatusCode raises FinancialException
 * before the body is read. List responses arrive inside an Embedded wrapper whose Data is
 * returned. The payment call adds environment query parameters to its URL and uses Invoke, so it
 * skips that status check. InvoicePaid posts the payment key and outcome and reads no response.
 */
namespace Teltarex.WhiteLabel.Core.SAL
{
    using System;
    using System.Collections.Generic;
    using System.Threading.Tasks;

    using Teltarex.WhiteLabel.Core.BL.Api.Invoices;
    using Teltarex.WhiteLabel.Core.Controllers;
    using Teltarex.WhiteLabel.Core.Controllers.Exceptions;
    using Teltarex.WhiteLabel.Core.SAL.Contracts;

    using MvvmCross;

    using Xamarin.Mag;

    /// <inheritdoc/>
    public class InvoiceApiParser : BaseApiParser, IInvoiceApiParser
    {
        /// <summary>
        /// The controller is resolved from the IoC container on every read rather than cached. The
        /// ?. yields null if Resolve returns null.
        /// </summary>
        private string ApiParameters => Mvx.IoCProvider.Resolve<AppEnvironmentController>()?.ApiParameters;

        /// <inheritdoc/>
        public async Task<List<Invoice>> GetInvoices()
        {
            var result =
                await this.InvokeRaw<MagHttpJsonResponse<SAL.BL.Embedded<Invoice>>>(new
                    MagHttpRequest("financieel/v2/api/notas/notas")
                {
                    HttpMethod = HttpMethod.Post,
                    Body = new MagHttpJsonBody(),
                });

            // This check runs before GetBody so a financial-status response turns into a
            // FinancialException instead of being parsed as invoice data.
            if (result.StatusCode == Common.Constants.FinancialStatusCode)
            {
                throw new FinancialException();
            }

            // Returns null rather than an empty list when the body is missing, so callers must
            // handle null.
            return result.GetBody()?.Data;
        }

        /// <inheritdoc/>
        public async Task<InvoicesInfo> GetInvoicesInfo()
        {
            var result =
                await this.InvokeRaw<MagHttpJsonResponse<InvoicesInfo>>(new
                    MagHttpRequest("financieel/v2/api/notas/totalen")
                {
                    HttpMethod = HttpMethod.Post,
                    Body = new MagHttpJsonBody(),
                });

            // This check uses the same status constant and exception as GetInvoices, and it also
            // runs before the body is read.
            if (result.StatusCode == Common.Constants.FinancialStatusCode)
            {
                throw new FinancialException();
            }

            return result.GetBody();
        }

        /// <inheritdoc/>
        public async Task<InvoicePayment> GetInvoicePayment(string[] codes)
        {
            var parameters = new Dictionary<string, object>
            {
                { "Kenmerken", codes },
            };

            var url = "financieel/v2/api/notas/betalen";
            // If ApiParameters is "a=1", the URL becomes "financieel/v2/api/notas/betalen?a=1". A
            // null, empty or whitespace-only value leaves the URL unchanged.
            if (!string.IsNullOrWhiteSpace(this.ApiParameters))
            {
                url += $"?{this.ApiParameters}";
            }

            // Invoke is used instead of InvokeRaw, so the financial status code is not checked on
            // this call.
            var result =
                await this.Invoke<InvoicePayment>(new
                    MagHttpRequest(url)
                {
                    HttpMethod = HttpMethod.Post,
                    Body = new MagHttpJsonBody<Dictionary<string, object>>(parameters),
                });

            return result;
        }

        /// <inheritdoc/>
        public async Task InvoicePaid(string key, bool status)
        {
            var parameters = new Dictionary<string, object>
            {
                { "Betaalkenmerk", key },
                { "SuccesvolAfgerond", status },
            };

            // The request is only awaited and no response body is read, so completion of the call
            // is the only result.
            await this.Invoke(new
                MagHttpRequest("financieel/v2/api/notas/betalingafronden")
            {
                HttpMethod = HttpMethod.Post,
                Body = new MagHttpJsonBody<Dictionary<string, object>>(parameters),
            });
        }

        /// <inheritdoc/>
        public async Task<List<InvoiceLine>> GetInvoiceLines(string code)
        {
            var parameters = new Dictionary<string, object>
            {
                { "Vorderingskenmerk", code },
            };

            var result =
                await this.InvokeRaw<MagHttpJsonResponse<SAL.BL.Embedded<InvoiceLine>>>(new
                    MagHttpRequest("financieel/v2/api/notas/regels")
                {
                    HttpMethod = HttpMethod.Post,
                    Body = new MagHttpJsonBody<Dictionary<string, object>>(parameters),
                });

            // Line reads apply the same financial-status rule as the other InvokeRaw calls.
            if (result.StatusCode == Common.Constants.FinancialStatusCode)
            {
                throw new FinancialException();
            }

            // Unwraps the embedded Data list, or returns null when the body is absent.
            return result.GetBody()?.Data;
        }
    }
}
