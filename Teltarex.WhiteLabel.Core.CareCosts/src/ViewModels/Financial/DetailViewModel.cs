/*
 * Shows the details of one invoice as a list of rows, getting the invoice either as an Invoice
 * passed on navigation or as an invoice code. LoadData shows placeholder rows, checks the Ideal
 * toggle, fetches the invoice when it is missing or a reload is forced, then fetches its lines,
 * and SetItems turns the result into rows. DataVersion is compared with the InvoiceController's
 * version so that ViewAppearing and the OnDataCleared handler reload only when the controller
 * holds newer data. The handler is detached before each attach so it is never attached twice, and
 * it is detached again when the view disappears or is destroyed.
 */
#region Using Statements

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.BL.List;
using MvvmCross.ViewModels;
using Teltarex.WhiteLabel.Core.BL;
using Teltarex.WhiteLabel.Core.BL.Api.Invoices;
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.Common;

#endregion

namespace Teltarex.WhiteLabel.Core.ViewModels.Financial
{
    public class DetailViewModel : ListDetailViewModel<IListItem, Invoice>, IMvxViewModel<string>
    {
        #region Properties

        /// <summary>
        /// Fetched through GetService on each access rather than kept in a field.
        /// </summary>
        private InvoiceController InvoiceController => GetService<InvoiceController>();

        protected override bool ShowProfile => true;

        /// <summary>
        /// Version of the InvoiceController data this view last loaded; for example, a stored 3 and
        /// a reported 4 cause one forced reload and store 4.
        /// </summary>
        private int DataVersion { get; set; }

        /// <summary>
        /// Invoice code used to fetch the invoice; either Prepare overload sets it.
        /// </summary>
        private string Id { get; set; }

        /// <summary>
        /// Passed to FinancialTotalHelper by SetItems; only the toggle check in LoadData sets it.
        /// </summary>
        private bool IdealAvailable { get; set; }
        public string T_InvoiceCode
        {
            get; private set;
        }

        public string T_InvoiceDate
        {
            get; private set;
        }

        public string T_PremiumForPeriod
        {
            get; private set;
        }

        public string T_Reminder
        {
            get; private set;
        }

        public string T_AmountTotal
        {
            get; private set;
        }

        public string T_AmountPaid
        {
            get; private set;
        }

        public string T_AmountOpen
        {
            get; private set;
        }

        #endregion

        #region Init

        /// <summary>
        /// Title and Id are read from CurrentItem after the base call, so a non-null item lets the
        /// first LoadData skip the fetch while Id still allows a forced refetch.
        /// </summary>
        public override void Prepare(Invoice parameter)
        {
            base.Prepare(parameter);
            Title = CurrentItem?.Title;
            Id = CurrentItem?.InvoiceCode;
        }

        /// <summary>
        /// With only a code, LoadData fetches the invoice by this Id.
        /// </summary>
        public void Prepare(string parameter)
        {
            Id = parameter;
        }

        public DetailViewModel()
        {
            // Stores the current version so the first ViewAppearing does not reload the data just
            // loaded.
            DataVersion = InvoiceController.DataVersion;
            this.SetSkeletonItems();

            InvoiceController.OnDataCleared -= this.InvoiceDataCleared;
            InvoiceController.OnDataCleared += this.InvoiceDataCleared;
        }

        public override async void ViewAppearing()
        {
            base.ViewAppearing();
            InvoiceController.OnDataCleared -= this.InvoiceDataCleared;
            InvoiceController.OnDataCleared += this.InvoiceDataCleared;

            // Reloads only if the controller version grew while the view was away.
            if (DataVersion >= InvoiceController.DataVersion)
                return;

            // The version is stored before the background check, so returning from background
            // marks the data as seen without reloading it.
            DataVersion = InvoiceController.DataVersion;

            if (await CameFromBackground())
                return;

            await LoadData(forceReload: true);
        }

        protected override async Task Load()
        {
            await base.Load();
            
            await this.LoadData(forceReload: false);
        }

        /// <summary>
        /// IsLoading is reset in finally even if a step throws.
        /// </summary>
        private async Task LoadData(bool skeletonLoading = true, bool forceReload = false)
        {
            IsLoading = true;

            try
            {
                if (skeletonLoading)
                {
                    // Skeleton rows replace the items unless every row is already a skeleton, so
                    // repeated loads do not rebuild them.
                    if (Items == null || !Items.Any() || !Items.All(q => q is ISkeletonItem))
                    {
                        this.SetSkeletonItems();
                    }
                }

                await ToggleController.IsToggleEnabled(ToggleType.Ideal)
                    .ContinueWith(t =>
                    {
                        if (t.IsCompleted && t.Result == false)
                        {
                            IdealAvailable = true;
                        }
                    });

                Task<Invoice> invoiceTask = null;

                // Fetches when nothing is loaded or a reload is forced, and needs a non-blank Id.
                // On failure CurrentItem is cleared, an error with a retry command is shown and
                // the exception is tracked.
                if ((CurrentItem == null || forceReload) && !string.IsNullOrWhiteSpace(Id))
                {
                    invoiceTask = InvoiceController.GetInvoice(Id);
                    await invoiceTask.ContinueWith(t =>
                    {
                        if (!t.IsFaulted)
                        {
                            CurrentItem = t.Result;
                            Title = CurrentItem.Title;
                        }
                        else
                        {
                            CurrentItem = null;
                            ShowError(new ErrorHelper(new LoaderCommand(DoReload, true, $"{GetType().FullName}_TryAgain") { Text = T_TryAgain }));
                            AppData.TrackError(t.Exception);
                        }
                    });
                }

                // Lines are fetched for any invoice with a code, including one passed on
                // navigation; a failure is only tracked, and the invoice is still shown without
                // lines.
                if (!string.IsNullOrWhiteSpace(CurrentItem?.InvoiceCode))
                {
                    await InvoiceController.GetInvoiceLines(CurrentItem.InvoiceCode)
                        .ContinueWith(t =>
                        {
                            if (!t.IsFaulted)
                            {
                                CurrentItem.InvoiceLines = t.Result;
                            }
                            else
                            {
                                AppData.TrackError(t.Exception);
                            }
                        });
                }

                // Keeps the error shown when this run's invoice fetch failed, so the retry command
                // stays visible.
                if (invoiceTask == null || !invoiceTask.IsFaulted)
                    this.HideError();

                this.SetItems();
            }
            finally
            {
                IsLoading = false;
            }
        }

        #endregion

        #region Set Items

        /// <summary>
        /// Three placeholder rows shown while data loads.
        /// </summary>
        private void SetSkeletonItems()
        {
            var items = new AppObservableCollection<IListItem>
            {
                new SkeletonFinancialDetail(),
                new SkeletonFinancialDetail(),
                new SkeletonFinancialDetail()
            };

            Items = items;
        }

        /// <summary>
        /// Row order: date, period (premium invoices only), code, reminder, grouped lines, then the
        /// totals row.
        /// </summary>
        private void SetItems()
        {
            if (!HasCurrentItem)
                return;

            var items = new List<IListItem>
            {
                new BaseListItem
                {
                    Title = T_InvoiceDate,
                    Id = CurrentItem.DisplayLastModified
                }
            };

            if (CurrentItem.Category == InvoiceCategory.Premium && !string.IsNullOrWhiteSpace(CurrentItem.SubTitle))
            {
                items.Add(new BaseListItem
                {
                    Title = T_PremiumForPeriod,
                    Id = CurrentItem.SubTitle
                });
            }

            if (!string.IsNullOrWhiteSpace(CurrentItem.Code))
            {
                items.Add(new BaseListItem
                {
                    Title = T_InvoiceCode,
                    Id = CurrentItem.Code
                });
            }

            if (CurrentItem.HasTag)
            {
                items.Add(new BaseListItem
                {
                    Title = T_Reminder,
                    Id = CurrentItem.Tag
                });
            }

            if (CurrentItem.InvoiceLines?.Any() == true)
            {
                // Lines are grouped by Group in order of first appearance; a group whose first
                // line has a blank NameInsured is added as is, otherwise a header with that name
                // comes before it. For example, group A with name "X" and two lines and group B
                // with a blank name and one line give header X, two lines, then one line.
                var insuredItems = CurrentItem.InvoiceLines
                    .GroupBy(q => q.Group)
                    .SelectMany(group =>
                    {
                        if (string.IsNullOrWhiteSpace(group.FirstOrDefault()?.NameInsured))
                        {
                            IEnumerable<IListItem> lines = group;
                            return lines;
                        }

                        return group.Cast<IListItem>().Prepend(new HeaderListItem
                        {
                            Title = group.FirstOrDefault()?.NameInsured
                        });
                    });

                items.AddRange(insuredItems);
            }

            // The totals row is always last and receives this view model and IdealAvailable.
            items.Add(new FinancialTotalHelper(this, CurrentItem, IdealAvailable));
            Items = items.ToAppObservableCollection();
        }

        /// <summary>
        /// Retry command: after the cache is cleared, the load keeps the current rows instead of
        /// skeletons; without forceReload the invoice is fetched again only when CurrentItem is
        /// null, as it is after a failed fetch.
        /// </summary>
        private async Task DoReload(object arg)
        {
            InvoiceController.ClearCache();
            await LoadData(skeletonLoading: false);
        }

        /// <summary>
        /// Shows the toast only when the task completes without a fault and its result is non-null;
        /// faults are ignored.
        /// </summary>
        public async void InvoicePaid(Task<ToastHelper> invoicePaidTask)
        {
            await invoicePaidTask.ContinueWith(t =>
            {
                if (t.IsCompleted && !t.IsFaulted && t.Result != null)
                {
                    ShowToast(t.Result);
                }
            });
        }

        #endregion

        #region Cleanup

        protected override string GenerateNeedsDisplayKey()
        {
            try
            {
                var ownAssemblyModel = GetType().FullName;
                var indexOfViewModelFolder = "ViewModels";
                // Strips everything up to and including "ViewModels." and turns dots into
                // underscores. For example,
                // "Teltarex.WhiteLabel.Core.ViewModels.Financial.DetailViewModel" becomes
                // "Financial_DetailViewModel". Any exception is tracked, and the method then
                // returns null.
                return ownAssemblyModel?.Substring(ownAssemblyModel.IndexOf(indexOfViewModelFolder, StringComparison.Ordinal) + indexOfViewModelFolder.Length + 1)?.Replace(".", "_");
            }
            catch (Exception ex)
            {
                AppData.TrackError(ex);
                return null;
            }
        }

        /// <summary>
        /// e.Object carries the new version; the same check as in ViewAppearing prevents reloading
        /// for a version already loaded.
        /// </summary>
        private async void InvoiceDataCleared(object sender, ChangedEventArgs<int> e)
        {
            if (DataVersion >= e.Object)
                return;

            DataVersion = e.Object;
            await LoadData(forceReload: true);
        }

        /// <summary>
        /// Detached so a hidden view does not reload; ViewAppearing attaches it again.
        /// </summary>
        public override void ViewDisappeared()
        {
            base.ViewDisappeared();
            InvoiceController.OnDataCleared -= this.InvoiceDataCleared;
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            base.ViewDestroy(viewFinishing);
            InvoiceController.OnDataCleared -= this.InvoiceDataCleared;
        }

        #endregion
    }
}
