/*
 * Shared base for the invoice list tabs. It fetches summary info and the invoice list from the
 * invoice controller and passes them to subclasses through SetDisplayTitle and SetItems. Until
 * data arrives, NewItems holds placeholder skeleton rows. A data version number copied from the
 * controller decides whether to reload: it is compared on each appearance and on every
 * OnDataCleared event, and only a higher version starts a reload. The event handler is attached
 * while the view is visible and removed when the view disappears or is destroyed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Zaldenia.Core.Commands;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.Commands;
using Zaldenia.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.BL.Sections;
using Teltarex.WhiteLabel.Core.BL.Api.Costs;
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Zaldenia.Core.BL.List;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Attributes;
using Teltarex.WhiteLabel.Core.BL.Api.Invoices;
using Teltarex.WhiteLabel.Core.BL;

namespace Teltarex.WhiteLabel.Core.ViewModels.Financial.Common
{
    public abstract class BaseListViewModel : ListDetailViewModel<IListItem, InvoicesInfo>
    {
        protected InvoiceController InvoiceController => GetService<InvoiceController>();
        protected override bool RequireData => false;
        /// <summary>
        /// Last controller data version this view model has recorded; starts at the controller's
        /// value so the first appearance does not reload.
        /// </summary>
        int DataVersion { get; set; }
        protected BaseListViewModel()
        {
            DataVersion = InvoiceController.DataVersion;

            // Placeholders are set before Load runs, so the list has content immediately.
            SetSkeletonItems();
        }

        string _displayLastModified;
        public string DisplayLastModified { get => _displayLastModified; set { _displayLastModified = value; RaisePropertyChanged(nameof(DisplayLastModified)); } }
        string _displayTitle;
        public string DisplayTitle { get => _displayTitle; set { _displayTitle = value; RaisePropertyChanged(nameof(DisplayTitle)); } }

        AppObservableCollection<IListItem> _newItems;
        public AppObservableCollection<IListItem> NewItems
        {
            get => _newItems;
            set
            {
                _newItems = value;
                RaisePropertyChanged(nameof(NewItems));
                RaisePropertyChanged(nameof(HasNewItems));
            }
        }

        /// <summary>
        /// The comparison with true turns a null collection into false.
        /// </summary>
        public bool HasNewItems => NewItems?.Any() == true;

        public override async void ViewAppearing()
        {
            base.ViewAppearing();

            // Removing before adding keeps a single subscription even when ViewAppearing runs
            // several times.
            InvoiceController.OnDataCleared -= InvoiceDataCleared;
            InvoiceController.OnDataCleared += InvoiceDataCleared;

            if (DataVersion >= InvoiceController.DataVersion)
                return;

            DataVersion = InvoiceController.DataVersion;

            // The newer version is recorded before this check, so a change seen on return from
            // background does not trigger a reload on a later appearance either.
            if (await CameFromBackground())
                return;

            await LoadData();
        }

        async void InvoiceDataCleared(object sender, ChangedEventArgs<int> e)
        {
            // e.Object carries the new data version; for example, a stored 3 with an event of 3
            // does nothing, while an event of 4 records 4 and reloads.
            if (DataVersion >= e.Object)
                return;
            DataVersion = e.Object;
            await LoadData();
        }

        protected override async Task Load()
        {
            await base.Load();
            await LoadData();
        }

        async Task LoadData()
        {
            IsLoading = true;

            // The rows are reset only when the list is null, empty or holds real rows, so a list
            // made only of skeletons is left as it is.
            if (NewItems == null || !NewItems.Any() || !NewItems.All(q => q is ISkeletonItem))
            {
                SetSkeletonItems();
            }

            // A faulted fetch is passed over in the continuation, so the previous CurrentItem,
            // title and rows stay and IsLoading is still cleared at the end.
            await InvoiceController.GetInvoicesInfo().ContinueWith(t =>
            {
                if (!t.IsFaulted)
                {
                    CurrentItem = t.Result;
                    DisplayLastModified = CurrentItem?.DisplayLastModified;

                    SetDisplayTitle(CurrentItem);
                }
            });
            // Runs after the info fetch, so SetItems in subclasses can use the DisplayLastModified
            // value set above.
            await InvoiceController.GetInvoices().ContinueWith(t =>
            {
                if (!t.IsFaulted)
                {
                    SetItems(t.Result);
                }
            });

            IsLoading = false;
        }

        protected abstract void SetItems(IEnumerable<Invoice> invoices);
        protected abstract void SetDisplayTitle(InvoicesInfo info);

        protected void SetSkeletonItems()
        {
            NewItems = new AppObservableCollection<IListItem>()
            {
                new SkeletonFinancialTitleHelper(),
                new SkeletonInvoice(),
            };

            OnSetSkeletonItems();
        }

        /// <summary>
        /// Hook for subclasses to react after the skeleton rows are placed.
        /// </summary>
        protected virtual void OnSetSkeletonItems() { }

        protected override void CreateCommands()
        {
            base.CreateCommands();

            C_ItemTapped = new Command(DoItemTapped, true, $"{this.GetType().FullName}_ItemTapped");
        }

        void DoItemTapped(object obj)
        {
            // Taps on skeleton rows, and on anything that is not an Invoice, are ignored.
            if (!(obj is Invoice careCost) || careCost is ISkeletonItem)
                return;

            Navigate<DetailViewModel, Invoice>(careCost);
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
