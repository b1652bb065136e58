/*
 * Searches insurance conditions for the selected relation and year, and shows the user's recent
 * searches while the search term is empty. Load checks that a relation number exists, then loads
 * the search keys. On success it loads the recent searches, marks the keys as loaded and runs the
 * search; on failure it shows an error whose retry clears the cached keys and loads them again.
 * Each search waits briefly and drops results that belong to an outdated term. Tapping a result
 * stores it as a recent search in the local database before opening its detail page.
 */
using Teltarex.WhiteLabel.Core.BL;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Api.Contracts;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.Holders;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.Commands;
using static Zaldenia.Core.Modules;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Teltarex.WhiteLabel.Core.ViewModels.Insurance.Conditions
{
    public class SearchListViewModel : ListDetailViewModel<IListItem, ConditionHelper>
    {
        #region Properties

        private string _searchTerm;
        public string SearchTerm
        {
            get => _searchTerm;
            set
            {
                _searchTerm = value;
                // Raising every property also refreshes derived values such as IsSearching and
                // HasRecentConditions.
                this.RaiseAllPropertiesChanged();
            }
        }

        public bool IsSearching => !string.IsNullOrWhiteSpace(this.SearchTerm);

        private bool _showNoData;

        public bool ShowNoData
        {
            get { return _showNoData; }
            set
            {
                if (_showNoData == value)
                    return;

                _showNoData = value;
                // Notifies only on a real change, because the setter returns early when the value
                // is the same.
                this.RaisePropertyChanged(() => this.ShowNoData);
            }
        }

        private AppObservableCollection<IListItem> RecentConditions { get; set; }

        public bool HasRecentConditions => this.RecentConditions != null && this.RecentConditions.Any();

        private ConditionController Controller => this.GetService<ConditionController>();

        public bool LoadedSearchKeys { get; set; }

        #endregion

        #region Constructors

        public SearchListViewModel()
        {
            // Placeholder rows are shown until real results or recent searches replace Items.
            this.SetSkeletonItems();
        }

        #endregion


        #region Overrides

        protected override async Task Load()
        {
            this.IsLoading = true;

            try
            {
                await base.Load();

                if (string.IsNullOrWhiteSpace(this.CurrentItem?.RelationNumber))
                {
                    // Without a relation number there is nothing to query, so an error without a
                    // retry command is shown and the keys are never loaded.
                    this.ShowError(new ErrorHelper(null, null, true));
                    return;
                }

                await this.LoadSearchKeys();
                // If the key load failed, LoadedSearchKeys stays false and DoSearch returns early.
                this.C_Search?.Execute(this.SearchTerm);
            }
            finally
            {
                if (this.IsLoading)
                    this.IsLoading = false;
            }
        }

        #endregion

        #region Search keys

        private async Task LoadSearchKeys()
        {
            if (string.IsNullOrWhiteSpace(this.CurrentItem?.RelationNumber))
                return;

            // ContinueWith with an async lambda returns a task of a task. The outer await yields
            // the inner task and the second await waits for it, so recent searches and the search
            // finish before this method returns.
            await await this.Controller
                .GetConditionSearchKeys(this.CurrentItem.RelationNumber, this.CurrentItem.Year)
                .ContinueWith(async t =>
                {
                    if (t.IsCompleted && !t.IsFaulted)
                    {
                        await this.LoadRecentConditions();
                        this.LoadedSearchKeys = true;

                        // A term typed before the keys were ready was kept in SearchTerm, so it is
                        // searched now.
                        this.C_Search?.Execute(this.SearchTerm);
                        this.HideError();
                        return;
                    }

                    AppData.TrackError(t.Exception);

                    this.ShowError(new ErrorHelper(new LoaderCommand(DoReload, true, $"{this.GetType().FullName}_Reload") { Text = this.T_TryAgain }));
                });

            // The retry clears the cached keys for this relation and year, so the next load
            // fetches them anew.
            async Task DoReload(object arg)
            {
                if (string.IsNullOrWhiteSpace(this.CurrentItem?.RelationNumber))
                    return;

                this.Controller.ClearConditionSearchKeys(this.CurrentItem.RelationNumber, this.CurrentItem.Year);
                await this.LoadSearchKeys();
            }
        }

        #endregion

        #region Commands

        public ZaldeniaCommand C_Search { get; private set; }

        protected override void CreateCommands()
        {
            base.CreateCommands();

            this.C_Search = new Command(this.DoSearch, true, $"{this.GetType().FullName}_Search");
            this.C_ItemTapped = new Command(this.DoItemTapped, true, $"{this.GetType().FullName}_Itemtapped");
        }

        private async void DoSearch(object obj)
        {
            // Stored before any early return, so the bound text and IsSearching reflect the input
            // even when no search runs.
            this.SearchTerm = obj as string;

            if (!this.LoadedSearchKeys)
                return;

            if (string.IsNullOrWhiteSpace(this.SearchTerm))
            {
                // An empty term shows the recent searches, which may be null or an empty
                // collection.
                this.Items = this.RecentConditions;
                this.SetNoData();
                return;
            }

            // Debounce: typing "ab" then "abc" within 300 ms makes the "ab" call find SearchTerm
            // changed and quit, leaving only the "abc" call to query.
            await Task.Delay(300);

            if (this.SearchTerm != obj.ToString())
                return;

            if (string.IsNullOrWhiteSpace(this.CurrentItem?.RelationNumber))
            {
                this.SetNoData();
                return;
            }

            await this.Controller
                .Search(this.SearchTerm, this.CurrentItem.RelationNumber, this.CurrentItem?.Year)
                .ContinueWith(t =>
                {
                    // A newer term was typed while this search ran, so its results are dropped.
                    if (this.SearchTerm != obj.ToString())
                        return;

                    // A null result leaves Items null rather than an empty list.
                    if (t.IsCompleted && !t.IsFaulted && !t.IsCanceled)
                        this.Items = t.Result?.Cast<IListItem>().ToAppObservableCollection();
                    else
                        AppData.TrackError(t.Exception);

                    // The no-data text becomes T_SearchError only when the search faulted;
                    // otherwise it stays the generic text.
                    this.SetNoData(t.IsFaulted ? this.T_SearchError : null);
                });
        }

        private void DoItemTapped(object obj)
        {
            // Only condition results are tappable; section headers and other items are ignored.
            if (!(obj is ConditionWrapper wrapper))
                return;

            // Saved before navigating so the recent list already includes this condition on
            // return.
            this.SaveSearch(wrapper);
            this.Navigate<DetailViewModel, Condition>(wrapper.GetCondition());
        }

        private void SetNoData(string message = null)
        {
            var displayMessage = !string.IsNullOrWhiteSpace(message) ? message : this.T_NoData;

            // With no term and no recent searches the text is cleared, so an empty first screen
            // shows no message.
            if (!this.HasRecentConditions && (string.IsNullOrWhiteSpace(this.SearchTerm)))
                displayMessage = string.Empty;

            this.DisplayNoData = displayMessage;
            // The no-data view appears only while searching with no items; for a term "x" that
            // returns nothing, it shows T_NoData.
            this.ShowNoData = !string.IsNullOrWhiteSpace(this.SearchTerm) && !this.HasItems;
        }

        #endregion

        #region Support functions

        private void SetSkeletonItems()
        {
            this.Items = new AppObservableCollection<IListItem>
            {
                new SkeletonCondition(),
                new SkeletonCondition(),
                new SkeletonCondition()
            };
        }

        private async void SaveSearch(ConditionWrapper wrapper)
        {
            var carePolicy = this.GetService<InsuranceRelationHolder>().SelectedRelation;

            // Existing rows with the same key id, key and relation number are removed, so each
            // condition appears once per relation, carrying its latest SearchedOn.
            var searches = Database.GetItems<ConditionSearch>().Where(q => q.SearchKeyId == wrapper.LongId && q.SearchKey == wrapper.SearchKey && q.Relationnumber == (carePolicy as BaseRelation)?.Relationnumber)?.ToArray();

            if (searches.Any())
                Database.DeleteItems(searches);

            Database.SaveItem(new ConditionSearch()
            {
                SearchKeyId = wrapper.LongId,
                SearchKey = wrapper.SearchKey,
                Relationnumber = (carePolicy as BaseRelation)?.Relationnumber,
                Title = wrapper.Title,
                SearchedOn = DateTime.Now
            });

            // The list is reloaded so the newly saved search appears.
            await this.LoadRecentConditions();
        }

        #endregion

        #region Recent serches

        private async Task LoadRecentConditions()
        {
            if (string.IsNullOrWhiteSpace(this.CurrentItem?.RelationNumber))
                return;

            await this.Controller
                .GetRecentSearches(this.CurrentItem.RelationNumber, this.CurrentItem.Year)
                .ContinueWith(t =>
                {
                    if (t.IsCompleted && !t.IsFaulted && !t.IsCanceled)
                    {
                        var rListItems = new System.Collections.Generic.List<IListItem>();
                        // All recent searches go into one section titled T_RecentSearches; an
                        // empty result gives an empty collection, so HasRecentConditions becomes
                        // false.
                        if (t.Result?.Any() == true)
                            rListItems.Add(new DefaultListSection() { Title = this.T_RecentSearches, ListItems = new AppObservableCollection<IListItem>(t.Result) });

                        this.RecentConditions = rListItems.ToAppObservableCollection();
                    }
                    else
                    {
                        // On failure the previous RecentConditions are kept.
                        AppData.TrackError(t.Exception);
                    }

                    this.SetNoData(t.IsFaulted ? this.T_SearchError : null);
                });
        }

        #endregion

        #region Labels

        public string T_Placeholder { get; private set; }
        public string T_RecentSearches { get; private set; }
        public string T_SearchError { get; private set; }

        private string _displayNoData;
        public string DisplayNoData
        {
            get
            {
                return this._displayNoData;
            }
            set
            {
                // The change is raised only when the text actually changes.
                if (this._displayNoData == value)
                    return;

                this._displayNoData = value;
                this.RaisePropertyChanged(() => this.DisplayNoData);
            }
        }

        #endregion
    }
}
