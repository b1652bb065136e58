/*
 * Financial tab host. It checks whether financial data may be shown and, if so, loads invoice info
 * and invoices, then opens the unpaid and paid list tabs. LoadData runs its steps in a fixed
 * order: account data, the financial toggle, invoice info and then invoices. The first two steps
 * can end the run with a fixed error message. The running task is kept in FinancialTask so that
 * callers who overlap share one load, and ShowInitialViewModels waits on that task before it opens
 * the tabs, which it does only once. Data version numbers from the invoice controller's
 * OnDataCleared event start reloads. ClearCalled makes the handler skip the clear that its own
 * retry command causes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Teltarex.WhiteLabel.Core.BL.Api;
using Zaldenia.Core.BL.Contracts;
using MvvmCross.ViewModels;
using Teltarex.WhiteLabel.Core.BL.Api.Costs;
using Zaldenia.Core.Commands;
using MvvmCross.Base;
using Zaldenia.Core.Attributes;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Controllers.Exceptions;
using Teltarex.WhiteLabel.Core.Controllers.Data;
using Zaldenia.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels;
using Teltarex.WhiteLabel.Core.Attributes;
using System.Collections.Concurrent;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Zaldenia.Core.ViewModels.Contracts;
using MvvmCross.Navigation;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.BL.Api.Invoices;
using Teltarex.WhiteLabel.Core.Common;
using static Zaldenia.Core.Extensions;

namespace Teltarex.WhiteLabel.Core.ViewModels.Financial
{
    [ExternalViewModel(ExternalViewModelType.Financial)]
    public class OverviewViewModel : AppViewModel, ITabViewModel
    {
        InvoiceController InvoiceController => GetService<InvoiceController>();
        protected override bool ShowProfile => true;

        /// <summary>
        /// Matches the groupName given in the TabViewModel attribute of the tab view models, such
        /// as PaidListViewModel, so they belong to this host.
        /// </summary>
        public string GroupName => "FinancialTabs";
        public IMvxViewModel SelectedTab { get; set; }
        int DataVersion { get; set; }
        /// <summary>
        /// Set by DoReload just before it clears the cache, so the next OnDataCleared event only
        /// records the version and starts no second load.
        /// </summary>
        bool ClearCalled { get; set; }
        Task FinancialTask { get; set; }

        /// <summary>
        /// Prevents opening the tab view models more than once.
        /// </summary>
        bool _hasTabs = false;
        bool _financialDisabled;
        public bool FinancialDisabled { get => _financialDisabled; set { _financialDisabled = value; RaisePropertyChanged(nameof(FinancialDisabled)); } }
        string _displayNotPaidWithAmount;
        public string DisplayNotPaidWithAmount { get => _displayNotPaidWithAmount; set { _displayNotPaidWithAmount = value; RaisePropertyChanged(nameof(DisplayNotPaidWithAmount)); } }
        [Translate(nameof(Teltarex.WhiteLabel.Core.Resources.Common_Financial_NotPaidWithAmount))]
        public string T_NotPaidWithAmount { get; private set; }
        public string T_FinancialDisabled_Title { get; private set; }
        public string T_FinancialDisabled_Body { get; private set; }
        public string T_MayNotViewFinancial_Title { get; private set; }
        public string T_MayNotViewFinancial_Body { get; private set; }
        public string T_SpecialFinancial_Title { get; private set; }
        public string T_SpecialFinancial_Body { get; private set; }

        public OverviewViewModel()
        {
            DataVersion = InvoiceController.DataVersion;

            // Subscribing already in the constructor catches data clears during the first load;
            // ViewAppearing subscribes again after a disappear removes the handler.
            InvoiceController.OnDataCleared -= InvoiceDataCleared;
            InvoiceController.OnDataCleared += InvoiceDataCleared;
        }

        public void OnTabSwitched(TabViewModelAttribute selectedTabAttribute)
        {
            
        }

        async void InvoiceDataCleared(object sender, ChangedEventArgs<int> e)
        {
            if (ClearCalled)
            {
                ClearCalled = false;
                DataVersion = e.Object;
                return;
            }
            if (DataVersion >= e.Object)
                return;
            DataVersion = e.Object;
            FinancialTask = null; // Fixes issues with force reload
            await LoadData();
        }

        public override async void ViewAppearing()
        {
            base.ViewAppearing();

            InvoiceController.OnDataCleared -= InvoiceDataCleared;
            InvoiceController.OnDataCleared += InvoiceDataCleared;

            if (DataVersion >= InvoiceController.DataVersion)
                return;

            DataVersion = InvoiceController.DataVersion;

            if (await CameFromBackground())
                return;

            FinancialTask = null; // Fixes issues with force reload
            await LoadData();
        }

        protected async override Task Load()
        {
            // Loading is switched on here, and only ShowInitialViewModels switches it off, never
            // LoadData.
            IsLoading = true;
            await base.Load();
            await LoadData();
        }

        public bool ShowedError { get; set; }
        Task LoadData()
        {
            // Returning the stored task makes overlapping callers await the same run; clearing
            // FinancialTask is the only way to get a new one.
            if (FinancialTask != null)
                return FinancialTask;

            // The steps run through Task.Run, and their continuations set properties and call
            // ShowError from there.
            return FinancialTask = Task.Run(async () =>
            {
                bool accountHasNotFinancial = false;
                await GetService<DataController>().GetAccountData().ContinueWith(t =>
                {
                    if (t.IsCompleted && !t.IsFaulted && !t.IsCanceled)
                    {
                        var result = t.Result;
                        // Only an explicit false stops the load; a null result or a failed call
                        // lets it go on.
                        if(result != null && result.IsFinancieleGegevensEnabled == false)
                        {
                            accountHasNotFinancial = true;
                            ShowError(new ErrorHelper(T_MayNotViewFinancial_Title, T_MayNotViewFinancial_Body, false));
                        }
                    }
                });
                if (accountHasNotFinancial)
                    return;

                // A true toggle result means financial is disabled. Nothing in this class sets
                // FinancialDisabled back to false, so once set it blocks later loads of this
                // instance.
                await ToggleController.IsToggleEnabled(ToggleType.Financial).ContinueWith(t =>
                {
                    if (t.IsCompleted && !t.IsFaulted)
                    {
                        if (t.Result)
                        {
                            FinancialDisabled = true;
                            ShowError(new ErrorHelper(T_FinancialDisabled_Title, T_FinancialDisabled_Body, false));
                        }
                    }
                });

                if (FinancialDisabled)
                    return;

                bool infoFailed = false;
                await InvoiceController.GetInvoicesInfo().ContinueWith(t =>
                {
                    if (t.IsCompleted && !t.IsFaulted && !t.IsCanceled)
                    {
                        // T_NotPaidWithAmount is used as a format string filled with the open
                        // count; a null info or a null count is formatted as 0.
                        DisplayNotPaidWithAmount = string.Format(T_NotPaidWithAmount, t.Result?.TotalNumberOpen ?? 0);
                        SetNotPaidTitle();
                    }
                    else
                    {
                        // trigger errormessage if invoices is not faulted as well
                        infoFailed = true;


                        // An error that is already showing is kept. Otherwise a FinancialException
                        // gets the fixed special message, and any other failure gets a retry
                        // button that calls DoReload.
                        if (!HasError)
                        {
                            if (t.Exception?.GetException() is FinancialException financialException)
                            {
                                ShowError(new ErrorHelper(T_SpecialFinancial_Title, T_SpecialFinancial_Body, false));
                            }
                            else
                            {
                                ShowError(new ErrorHelper(new LoaderCommand(DoReload, true, GetType().FullName + "_TryAgain") { Text = T_TryAgain }));
                            }
                        }
                        if (t.Exception != null)
                            AppData.TrackError(t.Exception);    
                    }
                });
                
                bool invoicesFailed = false;
                // Only a fault counts as failure in this step, while the info step above also
                // treats cancellation as failure.
                await InvoiceController.GetInvoices().ContinueWith(t =>
                {
                    if (t.IsFaulted)
                    {
                        invoicesFailed = true;


                        if (!HasError)
                        {
                            if (t.Exception.GetException() is FinancialException financialException)
                            {
                                ShowError(new ErrorHelper(T_SpecialFinancial_Title, T_SpecialFinancial_Body, false));
                            }
                            else
                            {
                                ShowError(new ErrorHelper(new LoaderCommand(DoReload, true, GetType().FullName + "_TryAgain") { Text = T_TryAgain }));
                            }
                        }
                        AppData.TrackError(t.Exception);    
                    }
                });

                // The error is cleared only when both fetches succeeded. The account and toggle
                // errors never reach this line, because those paths return earlier.
                if (!invoicesFailed && !infoFailed)
                    HideError();
            });
        }

        void SetNotPaidTitle()
        {
            // Sets the title on the unpaid tab if the navigation service's tab list already holds
            // it; otherwise nothing happens, which is why ViewAppeared calls this again after the
            // tabs are opened.
            if (NavigationService.TabList?.FirstOrDefault(q => q is NotPaidListViewModel) is NotPaidListViewModel notPaidList)
            {
                notPaidList.SetTitle(DisplayNotPaidWithAmount);
            }
        }

        /// <summary>
        /// Shows the toast from the payment task when the task completes with a non-null result; a
        /// faulted task shows nothing.
        /// </summary>
        public async void InvoicePaid(Task<ToastHelper> invoicePaidTask)
        {
            await invoicePaidTask.ContinueWith(t =>
            {
                if (t.IsCompleted && !t.IsFaulted)
                {
                    if (t.Result != null)
                    {
                        ShowToast(t.Result);
                    }
                }
            });
        }

        public override async void ViewAppeared()
        {
            // The tabs are opened before base.ViewAppeared runs, and the title is set afterwards
            // so the newly created unpaid tab receives it.
            await ShowInitialViewModels();

            base.ViewAppeared();

            SetNotPaidTitle();
        }

        async Task ShowInitialViewModels()
        {
            // Polls every 50 ms until LoadData has stored a task, so this works even when it is
            // called before any load has started.
            while (FinancialTask == null)
                await Task.Delay(50);

            await FinancialTask;

            // Loading is still switched off when the tabs are skipped because financial is
            // disabled, an error is showing, or the tabs already exist.
            if (FinancialDisabled || HasError || _hasTabs)
            {
                IsLoading = false;
                return;
            }

            _hasTabs = true;

            var cmds = new List<Task>()
            {
                NavigationService.Navigate<NotPaidListViewModel>(),
                NavigationService.Navigate<PaidListViewModel>(),
            };

            await Task.WhenAll(cmds);
            // Raised again once the tabs exist.
            await RaisePropertyChanged(nameof(DisplayNotPaidWithAmount));

            IsLoading = false;
        }

        async Task DoReload(object obj)
        {
            // Order matters: clearing FinancialTask lets LoadData start a fresh run, and
            // ClearCalled is set before ClearCache, so that if the clear raises OnDataCleared, the
            // handler only records the version and does not start a second load.
            FinancialTask = null;
            ClearCalled = true;
            InvoiceController.ClearCache(true);
            await LoadData();
            // After a successful retry, this opens the tabs that the earlier error had held back.
            await ShowInitialViewModels();
        }

        public override void ViewDisappeared()
        {
            base.ViewDisappeared();

            InvoiceController.OnDataCleared -= InvoiceDataCleared;
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            base.ViewDestroy(viewFinishing);

            InvoiceController.OnDataCleared -= InvoiceDataCleared;
        }
    }
}
