/*
 * Registers a shared care-cost relation holder when loaded, clears the invoice and care-cost
 * caches on unload or user-data deletion, and gives the overview screen at most one open-invoice
 * notification. GetNotifications yields a single task. That task checks demo mode, the account's
 * financial data and two toggles in turn before it fetches invoices. Any failed check returns null
 * rather than an empty sequence. ClearCache resolves the holder that TryLoad registers.
 */
using Teltarex.WhiteLabel.Core.Attributes;
using Teltarex.WhiteLabel.Core.BL.Api.Invoices;
using Teltarex.WhiteLabel.Core.BL.Helpers.Overview;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.Controllers.Data;
using Teltarex.WhiteLabel.Core.Holders;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Core;
using Zaldenia.Core.Controllers.Contracts;
using MvvmCross;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.Common.Extensions;

namespace Teltarex.WhiteLabel.Core
{
    public class CareCosts : BaseModule, IOverviewNotifications, IUserDataHandler
    {
        #region Public methods

        public override Task<bool> TryLoad(Assembly coreAssembly, IDependencyResolver dependencyResolver)
        {
            // The factory form of RegisterSingleton creates the holder lazily on first resolve,
            // and every later resolve gets that same instance.
            Mvx.IoCProvider.RegisterSingleton<CareCostRelationHolder>(() => new CareCostRelationHolder());

            return Task.FromResult(true);
        }

        public override async Task<bool> TryUnload()
        {
            await ClearCache();
            return true;
        }

        public async Task DeleteUserData()
        {
            await ClearCache();
        }

        public async Task ClearCache()
        {
            // Passing true means a full clear also drops the invoice cache, not only the care-cost
            // data.
            await ClearCache(clearInvoice: true);
        }

        /// <summary>
        /// Callers can pass false to keep cached invoices. The care-cost controller and relation
        /// holder caches are always cleared.
        /// </summary>
        public Task ClearCache(bool clearInvoice)
        {
            if (clearInvoice)
            {
                GetService<InvoiceController>().ClearCache();
            }

            GetService<CareCostController>().ClearCache();
            GetService<CareCostRelationHolder>().ClearCache();

            return Task.CompletedTask;
        }

        #region Overview Notifications

        public IEnumerable<Task<IEnumerable<BaseNotificationHelper>>> GetNotifications()
        {
            // Exactly one task is yielded, and its result may be null when no notification
            // applies.
            yield return GetInvoicesNotification();
        }

        private async Task<IEnumerable<BaseNotificationHelper>> GetInvoicesNotification()
        {
            // In limited-feature demo mode the invoice notification is suppressed entirely.
            if (LoginController.DemoModusActive == DemoMode.ActiveLimitedFeatures)
            {
                return null;
            }

            bool accountHasFinancial = await AccountHasFinancial();

            if (!accountHasFinancial)
            {
                return null;
            }

            // The toggle is a "disallowed" flag, so its result is negated. If the toggle check
            // faults, reading t.Result rethrows and this notification task faults too.
            bool invoicesAreAllowed = await ToggleController.IsToggleEnabled(ToggleType.EsbInvoicesDisallowed)
                .ContinueWith(t => !t.Result);
            if (!invoicesAreAllowed)
            {
                return null;
            }

            // This is true only when the Ideal toggle check succeeds and reports false. A faulted
            // check gives false here instead of throwing.
            bool idealToggle = await ToggleController.IsToggleEnabled(ToggleType.Ideal)
                .ContinueWith(t => t.IsCompleted && !t.IsFaulted && !t.Result);

            return await GetService<InvoiceController>().GetInvoices()
                .ContinueWith(t =>
                {
                    IEnumerable<BaseNotificationHelper> notificationItems = null;

                    // A faulted or cancelled fetch, or a null result, becomes an empty array. Only
                    // Open invoices are kept. For example, with three invoices of which two are
                    // open, Length is 2 and the plural title is formatted with 2.
                    var invoices = (t.IsFaulted || t.IsCanceled ? null : t.Result)?.Where(i => i.Status == InvoiceStatus.Open).ToArray() ?? new Invoice[] { };

                    if (t.IsCompleted && !t.IsFaulted && invoices.Any())
                    {
                        // Met de toggle aan gaan we er vanuit dat er binnen de openstaande nota's ten minste één ook de mogelijkheid tot ideal geeft.
                        // Als dat niet het geval is, moeten we de tekst van de melding aanpassen.
                        bool hasInvoicesThatSupportIdeal = idealToggle && invoices.Any(q => q.IdealAllowed);

                        notificationItems = new NotificationHelper
                        {
                            Priority = 12,
                            Title = invoices.Length == 1 ? "Overview_Detail_OpenInvoice_Title".Translate() : 
                            string.Format("Overview_Detail_OpenInvoices_Title".Translate(), invoices.Length),
                            SubTitle = hasInvoicesThatSupportIdeal ? 
                            "Overview_Detail_OpenInvoice_Body".Translate() : "Overview_Detail_OpenInvoice_Body_NoIdeal".Translate(),
                            Image = Images.IconNotificationEuro,
                            Action = new Command(p => { DAL.AppData.NavigateExternalViewModel(ExternalViewModelType.OpenInvoices); }, true, GetType().FullName + "_InvoicesOpened") { Text = "Overview_Detail_OpenInvoice_Action".Translate(), Icon = Images.IconForward }
                        }.ToArray();
                    }

                    // Null is returned when there are no open invoices or the fetch failed.
                    return notificationItems;
                });
        }

        private async Task<bool> AccountHasFinancial()
        {
            // A faulted or cancelled fetch, or null account data, yields false instead of an
            // exception.
            return await GetService<DataController>().GetAccountData()
                .ContinueWith(t =>
                {
                    if (t.IsCompleted && !t.IsFaulted && !t.IsCanceled)
                    {
                        var accountData = t.Result;

                        return accountData != null && accountData.IsFinancieleGegevensEnabled;
                    }

                    return false;
                });
        }

        #endregion

        #endregion
    }
}
