/*
 * Shows a financial tab listing open (unpaid) invoices, newest first, with a total row and, under
 * two conditions, a command to pay them all through Ideal. Load checks a feature toggle before the
 * base load runs, and that check decides whether Ideal payment can be offered at all. SetItems
 * builds the rows and sets or clears the stored invoice codes, the displayed amount and the
 * payment command together. When no invoice is open, it moves the presentation to
 * PaidListViewModel. DoIdealPayment sends the stored codes, opens the returned address outside the
 * app and clears the invoice cache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Api.Invoices;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Zaldenia.Core.Attributes;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.BL.List;
using Zaldenia.Core.Commands;
using Teltarex.WhiteLabel.Core.ViewModels.Financial.Common;
using Teltarex.WhiteLabel.Core.BL;

namespace Teltarex.WhiteLabel.Core.ViewModels.Financial
{
    /// <summary>
    /// Marks this view model as the default tab of the FinancialTabs group.
    /// </summary>
    [TabViewModel(0, false, "FinancialTabs", IsDefault = true)]
    public class NotPaidListViewModel : BaseListViewModel
    {
        #region Properties

        private string _displayTotalNotPaidAmount;

        private LoaderCommand _cIdealPayment;

        /// <summary>
        /// Starts false and is only ever set to true, in Load; nothing here sets it back to false.
        /// </summary>
        private bool IdealAvailable { get; set; }

        /// <summary>
        /// Codes sent by DoIdealPayment; null whenever payment is not offered.
        /// </summary>
        private string[] InvoiceCodes { get; set; }

        public string DisplayTotalNotPaidAmount
        {
            get => _displayTotalNotPaidAmount;
            set
            {
                _displayTotalNotPaidAmount = value;
                RaisePropertyChanged(nameof(DisplayTotalNotPaidAmount));
            }
        }

        #endregion

        #region Methods

        public void SetTitle(string title)
        {
            Title = title;
        }

        protected override async Task Load()
        {
            // The flag is set only when the toggle check completes and returns false. A faulted or
            // cancelled check is absorbed by ContinueWith and leaves the flag unchanged. This runs
            // before base.Load so the flag is already set when loading continues.
            await ToggleController.IsToggleEnabled(ToggleType.DIGOA).ContinueWith(t =>
            {
                if (t.Status == TaskStatus.RanToCompletion)
                {
                    if (!t.Result)
                    {
                        IdealAvailable = true;
                    }
                }
            });

            await base.Load();
        }

        protected override void SetDisplayTitle(InvoicesInfo info)
        {
            // A null info shows a count of 0.
            DisplayTitle = string.Format(T_BillsToBePaid, info?.TotalNumberOpen ?? 0);
        }

        /// <summary>
        /// Being async void, callers cannot await it, so the navigation at the end runs after this
        /// method has returned to them.
        /// </summary>
        protected override async void SetItems(IEnumerable<Invoice> invoices)
        {
            // A null sequence becomes an empty list, which leads to the empty-state row and the
            // navigation below.
            var invoiceList = invoices?.Where(q => q.Status == InvoiceStatus.Open).OrderByDescending(q => q.Date).ToList() ?? new List<Invoice>();
            var newItems = new List<IListItem>();
            if (invoiceList.Any())
            {
                newItems.AddRange(invoiceList);
                newItems.Add(new FinancialTotalHelper(this, invoiceList, IdealAvailable, CurrentItem?.DisplayOutstanding));
                if (IdealAvailable)
                {
                    // All or nothing: with three open invoices where one disallows Ideal, the
                    // payment state is cleared for all three.
                    if (invoiceList.All(q => q.IdealAllowed))
                    {
                        // Blank codes are dropped, so the array can be empty even though the
                        // command is created; DoIdealPayment then returns without a request.
                        InvoiceCodes = invoiceList.Where(q => q.IdealAllowed && !string.IsNullOrWhiteSpace(q.InvoiceCode)).Select(q => q.InvoiceCode).ToArray();
                        DisplayTotalNotPaidAmount = CurrentItem?.DisplayOutstanding;
                        C_IdealPayment = new LoaderCommand(DoIdealPayment, true, this.GetType().FullName + "_IdealPayment") { Text = T_Pay };
                    }
                    else
                    {
                        InvoiceCodes = null;
                        DisplayTotalNotPaidAmount = null;
                        C_IdealPayment = null;
                    }
                }
                else
                {
                    InvoiceCodes = null;
                    DisplayTotalNotPaidAmount = null;
                    C_IdealPayment = null;
                }
            }
            else
            {
                InvoiceCodes = null;
                DisplayTotalNotPaidAmount = null;
                C_IdealPayment = null;
            }

            // Converted here, before the empty-state row and the title row are added to newItems.
            Items = newItems.ToAppObservableCollection();

            if (!invoiceList.Any())
            {
                newItems.Add(new HtmlListItem
                {
                    DisplayHtml = GenerateHtml(T_NoData, T_NoData_Body)
                });
            }

            // The title always goes first in NewItems, whether or not any invoice is open.
            newItems.Insert(0, new FinancialTitleHelper(string.Format(T_BillsToBePaid, CurrentItem?.TotalNumberOpen ?? 0), DisplayLastModified));

            NewItems = newItems.ToAppObservableCollection();

            if (!invoiceList.Any())
            {
                await NavigationService.ChangePresentation(new MvvmCross.Presenters.Hints.MvxPagePresentationHint(typeof(PaidListViewModel)));
            }
        }

        protected override void OnSetSkeletonItems()
        {
            base.OnSetSkeletonItems();

            // Clears the command so no payment can start while placeholder rows are shown.
            C_IdealPayment = null;
        }

        public LoaderCommand C_IdealPayment
        {
            get => _cIdealPayment;
            set
            {
                _cIdealPayment = value;
                RaisePropertyChanged(nameof(C_IdealPayment));
            }
        }

        private async Task DoIdealPayment(object arg)
        {
            // Guards against missing codes, including the empty array case from SetItems.
            if (InvoiceCodes == null || !InvoiceCodes.Any())
            {
                return;
            }

            await InvoiceController.GetInvoicePayment(InvoiceCodes).ContinueWith(t =>
            {
                // A completed call with a blank address matches neither branch, so nothing visible
                // happens.
                if (t.Status == TaskStatus.RanToCompletion && !string.IsNullOrWhiteSpace(t.Result))
                {
                    if (C_IdealPayment != null)
                    {
                        // Ends the command's loading state before the user is sent out of the app.
                        C_IdealPayment.IsLoading = false;
                        C_IdealPayment.CanExecute(null);
                    }

                    AppController.OpenLeaveAppPrompt(t.Result, new LeaveAppOptions
                    {
                        Callback = opened =>
                        {
                            // Passes the inverse of whether the address was opened.
                            InvoiceController.ClearCache(!opened);
                        }
                    });
                }
                else if (t.IsFaulted || t.IsCanceled)
                {
                    // Only faults are tracked; cancellations still clear the cache and show the
                    // failure toast.
                    if (t.IsFaulted) AppData.TrackError(t.Exception);
                    InvoiceController.ClearCache(true);
                    ShowToast(new ToastHelper(T_PaymentUrl_Failed, NoticeType.Error));
                }
            });
        }

        /// <summary>
        /// Format string with one placeholder, filled with the open invoice count.
        /// </summary>
        public string T_BillsToBePaid { get; private set; }

        public string T_Pay { get; private set; }

        [Translate("Financial_Total_Total_NotPaid")]
        public string T_TotalNotPaid { get; private set; }

        [Translate("Common_Financial_PaymentUrl_Failed")]
        public string T_PaymentUrl_Failed { get; private set; }
        #endregion
    }
}
