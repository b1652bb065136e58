/*
 * Shows the user's correspondence grouped by display date. The constructor fills the list with
 * skeleton placeholders. Load then checks a feature toggle and either shows a single disabled
 * notice or calls LoadData. LoadData fetches items from the correspondence controller and replaces
 * Items with one of three results: date groups followed by a notice, a no-data message, or an
 * error with a retry command. Retry clears the controller cache and reloads without resetting the
 * skeletons. Tapping a real correspondence opens its detail through the same controller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.Controllers.Contracts;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.BL.List;
using MvvmCross.Navigation;
using Microsoft.Maui.Devices;
using Zaldenia.Core.Commands;
using static Zaldenia.Core.Modules;
using Teltarex.WhiteLabel.Core.Attributes;

namespace Teltarex.WhiteLabel.Core.ViewModels.Messages
{
    [ExternalViewModel(ExternalViewModelType.Correspondence)]
    public class ListViewModel : ListViewModel<Zaldenia.Core.BL.Contracts.IListItem>
    {
        protected override bool ShowProfile => true;

        bool _isLoadingDetail;
        public bool IsLoadingDetail
        {
            get => _isLoadingDetail;
            set
            {
                _isLoadingDetail = value;
                RaisePropertyChanged(nameof(IsLoadingDetail));
            }
        }

        #region Fields
        bool _messagesDisabled;
        public bool MessagesDisabled
        {
            get => _messagesDisabled;
            private set => SetProperty(ref _messagesDisabled, value);
        }
        ICorrespondenceController Controller => GetService<ICorrespondenceController>();
        #endregion

        #region Properties
        /// <summary>
        /// Holds the grouping as a deferred GroupBy query, so each enumeration of GroupedItems
        /// regroups the source list.
        /// </summary>
        IEnumerable<IGrouping<string, Correspondence>> GetCorrespondences;
        public IEnumerable<IGrouping<string, Correspondence>> GroupedItems
        {
            get => GetCorrespondences;
            set
            {
                GetCorrespondences = value;
                RaisePropertyChanged(nameof(GroupedItems));
            }
        }
        #endregion

        #region ctor/init
        /// <summary>
        /// Skeletons are set here so the list shows placeholders before Load runs.
        /// </summary>
        public ListViewModel()
        {
            SetSkeletonItems();
        }
        protected override async Task Load()
        {
            IsLoading = true;
            try
            {
                await base.Load();
                // When this toggle check returns true, the list becomes a single HTML notice and
                // no correspondence is fetched.
                MessagesDisabled = await GetService<IToggleController>().IsToggleEnabled(ToggleType.Correspondence);
                if (MessagesDisabled)
                {
                    Items = new AppObservableCollection<IListItem>
                    {
                        new HtmlListItem { DisplayHtml = DisplayMessagesDisabled }
                    };
                    return;
                }

                // skeleton loading
                await LoadData();
            }
            catch (Exception ex)
            {
                AppData.TrackError(ex);
            }
            finally
            {
                // Reset in finally so the loading state clears even when the toggle check or the
                // fetch throws.
                IsLoading = false;
            }
        }
        async Task LoadData(bool skeletonLoading = true)
        {
            // Set skeletons for when no skeletons have been set yet (first load or clear)
            if (skeletonLoading &&
                (Items == null ||
                !Items.Any() ||
                !Items.All(q => q is ISkeletonItem)))
            {
                // Reached when Items is null, empty or holds any non-skeleton item. After a
                // successful load, the date groups are swapped back to placeholders; DoReload
                // passes false so the current items stay until the fetch ends.
                SetSkeletonItems();
            }

            // ContinueWith runs for every outcome, so a fault or cancellation of the fetch is
            // handled in the branches below instead of being thrown by the await.
            await Controller.GetItems().ContinueWith(t =>
            {
                // The state checks come before t.Result because reading Result on a faulted or
                // canceled task throws; a canceled fetch therefore falls through to the no-data
                // branch.
                if (t.IsCompleted && !t.IsFaulted && !t.IsCanceled &&
                    t.Result?.Any() is true)
                {
                    GroupedItems = t.Result.GroupBy(i => i.DisplayLastModified);
                    // Each distinct display date becomes one titled group, with the notice
                    // appended last. For example, items with keys A, A, B, B, B give a group of
                    // two and a group of three, plus the notice: three entries in all.
                    Items = GroupedItems.Select(q => new DateListItem
                    {
                        Title = q.Key,
                        ListItems = q.Cast<IListItem>().ToAppObservableCollection()
                    }).Concat(new IListItem[]
                    {
                        new HtmlListItem{ DisplayHtml = Display12MonthsNotice }
                    }).ToAppObservableCollection();
                    HideError();
                }
                else if(t.IsFaulted)
                {
                    AppData.TrackError(t.Exception);
                    var reload = new LoaderCommand(DoReload, true, $"{GetType().FullName}_Reload")
                    {
                        Text = T_TryAgain
                    };
                    ShowError(new ErrorHelper(reload));
                }
                else
                {
                    // Response null or empty
                    GroupedItems = null;
                    // Both null and empty results show the no-data message with the notice, and
                    // GroupedItems is cleared so that no stale groups remain.
                    Items = new AppObservableCollection<IListItem>
                    {
                        new HtmlListItem{ DisplayHtml = DisplayNoData },
                        new HtmlListItem{ DisplayHtml = Display12MonthsNotice },
                    };
                    HideError();
                }
            });
        }

        void SetSkeletonItems()
        {
            Items = new AppObservableCollection<IListItem>
            {
                new SkeletonListTitle(),
                new SkeletonCorrespondence(),
                new SkeletonCorrespondence(),
                new SkeletonCorrespondence()
            };
        }
        #endregion

        #region Bindings
        public string T_Open { get; private set; }
        public string T_12MonthsNotice { get; private set; }
        public string T_MessagesDisabled_Title { get; private set; }
        public string T_MessagesDisabled_Body { get; private set; }

        public string DisplayMessagesDisabled => GenerateHtml(T_MessagesDisabled_Title, T_MessagesDisabled_Body);
        public string Display12MonthsNotice => GenerateHtml(text: T_12MonthsNotice);

        public string DisplayNoData => GenerateHtml(title: T_NoData);
        #endregion

        #region pdf
        public string T_OpenPdf_Title { get; private set; }

        public string T_CouldNotLoadPdf_Title { get; private set; }
        public string T_CouldNotLoadPdf_Body { get; set; }
        #endregion

        #region Commands
        protected override void CreateCommands()
        {
            base.CreateCommands();
            // The command identifier is built from the full type name, and its label takes T_Open
            // as it stands when the commands are created.
            C_ItemTapped = new Command(ItemTapped, true, $"{GetType().FullName}_MessageOpened")
            {
                Text = T_Open,
                Icon = Images.IconForward
            };
        }
        #endregion

        #region Functionalities
        async Task DoReload(object arg)
        {
            // The cache is cleared before loading so that the controller is asked again; passing
            // false keeps the current items in place until the new result arrives.
            Controller.ClearCache();
            await LoadData(false);
        }
        #endregion

        public override void ViewDestroy(bool viewFinishing = true)
        {
            base.ViewDestroy(viewFinishing);
            // After base teardown, the view model also closes itself through the navigation
            // service.
            NavigationService.Close(this);
        }

        void ItemTapped(object obj)
        {
            // Taps on group rows, notices or skeleton placeholders are ignored; only a real
            // Correspondence opens its detail.
            if (!(obj is Correspondence c) ||
                c is ISkeletonItem) return;

            Controller.OpenDetail(c);
        }
    }
}
