/*
 * Lets the user search for a condition for the check's selected relation and add it to the check.
 * On load it requires `CurrentItem.SelectedRelation`. It then fetches search keys for `NextYear`
 * through `ConditionController`, builds the recent-searches list and replays `C_Search` with any
 * text typed in the meantime. `DoSearch` waits out fast typing and queries the controller. It
 * replaces `Items` with the results, or with the recent list when the term is empty. Tapping a
 * result records it as a recent search in the local database, adds its condition to `CurrentItem`
 * and navigates back. `LoadedSearchKeys` blocks searching until the keys have loaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.DAL;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.BL.List;
using Zaldenia.Core.Commands;
using static Zaldenia.Core.Modules;

namespace Teltarex.WhiteLabel.Core.ViewModels.Insurance.Check
{
    public class SearchViewModel : ListDetailViewModel<IListItem, SelectViewModel>
    {
        public string T_Placeholder { get; private set; }

        public string T_RecentSearches { get; private set; }

        public string T_SearchInstructions { get; private set; }

        public string T_SearchError { get; private set; }

        private string _searchTerm;

        public string SearchTerm
        {
            get { return _searchTerm; }

            set
            {
                _searchTerm = value;
                // Raises notifications for every property, not just `SearchTerm`, so derived
                // values such as `IsSearching` are refreshed along with it.
                RaiseAllPropertiesChanged();
            }
        }

        public bool IsSearching
        {
            get { return !string.IsNullOrWhiteSpace(SearchTerm); }
        }

        private bool _showNoData;

        public bool ShowNoData
        {
            get { return _showNoData; }

            set
            {
                if (_showNoData == value)
                {
                    return;
                }

                _showNoData = value;
                RaisePropertyChanged(() => ShowNoData);
            }
        }

        private string _displayNoData;

        public string DisplayNoData
        {
            get { return _displayNoData; }

            set
            {
                if (_displayNoData == value)
                {
                    return;
                }

                _displayNoData = value;
                RaisePropertyChanged(() => DisplayNoData);
            }
        }

        /// <summary>
        /// Built by `LoadRecentConditions` and always holds at least the search-instructions item,
        /// so `HasRecentConditions` is true once it has been built.
        /// </summary>
        private AppObservableCollection<IListItem> RecentConditions { get; set; }

        public bool HasRecentConditions
        {
            get { return RecentConditions != null && RecentConditions.Any(); }
        }

        private ConditionController Controller
        {
            get { return GetService<ConditionController>(); }
        }

        /// <summary>
        /// Computed once at construction from the Dutch-local date; every controller call and saved
        /// search uses this value, so it does not change while the view model lives.
        /// </summary>
        public int NextYear { get; } = AppData.GetDutchDateTime().Year + 1;

        public SearchViewModel()
        {
            // Three placeholder rows stay visible until the search keys finish loading.
            SetSkeletonItems();
        }

        public bool LoadedSearchKeys { get; set; }

        protected override async Task Load()
        {
            await base.Load();

            // Make sure the check has been assigned to a person, and load search keys for that person
            if (string.IsNullOrWhiteSpace(CurrentItem?.SelectedRelation))
            {
                // Without a relation no keys can be fetched, so an error is shown instead.
                ShowError(new ErrorHelper(null, null, true));
            }
            else
            {
                await LoadSearchKeys();
            }
        }

        private async Task LoadSearchKeys()
        {
            if (string.IsNullOrWhiteSpace(CurrentItem?.SelectedRelation))
            {
                return;
            }

            // The continuation is async, so `ContinueWith` yields a `Task<Task>`; the double await
            // also waits for the inner work, namely the recent list and the replayed search.
            await await Controller
                .GetConditionSearchKeys(CurrentItem.SelectedRelation, NextYear)
                .ContinueWith(async t =>
                {
                    if (t.IsCompleted && !t.IsFaulted)
                    {
                        // Done loading search keys, set up the view
                        await LoadRecentConditions();

                        // The flag must be set before replaying `C_Search`, or `DoSearch` would
                        // return at its gate; an empty term then shows the recent list.
                        LoadedSearchKeys = true;
                        C_Search?.Execute(SearchTerm);
                        HideError();
                    }
                    else
                    {
                        AppData.TrackError(t.Exception);
                        // The retry command runs `DoReload`, which clears the controller's keys
                        // for this relation and year before loading again.
                        ShowError(new ErrorHelper(new LoaderCommand(DoReload, true, GetType().FullName + "_Reload")
                        {
                            Text = T_TryAgain
                        }));
                    }
                });
        }

        private async Task LoadRecentConditions()
        {
            if (string.IsNullOrWhiteSpace(CurrentItem?.SelectedRelation))
            {
                return;
            }

            // The instructions item is always added, so the empty-term list is never empty even
            // when there are no recent searches.
            var items = new List<IListItem>
            {
                new HtmlListItem
                {
                    DisplayHtml = GenerateHtml(
                        null,
                        string.Format(T_SearchInstructions, NextYear.ToString()),
                        true)
                }
            };

            await Controller
                .GetRecentCheckSearches(CurrentItem.SelectedRelation, NextYear)
                .ContinueWith(t =>
                {
                    // A failed or cancelled fetch is only tracked; the list is still built with
                    // the instructions item alone.
                    if (t.IsCompleted && !t.IsFaulted && !t.IsCanceled)
                    {
                        if (t.Result?.Any() == true)
                        {
                            // Index 0 places the recent-searches section above the instructions
                            // item.
                            items.Insert(0, new DefaultListSection
                            {
                                Title = T_RecentSearches,
                                ListItems = new AppObservableCollection<IListItem>(t.Result)
                            });
                        }
                    }
                    else
                    {
                        AppData.TrackError(t.Exception);
                    }
                });

            // Only `RecentConditions` is replaced here; `Items` picks up the new list on the next
            // empty-term search.
            RecentConditions = items.ToAppObservableCollection();
        }

        private void SetSkeletonItems()
        {
            var items = new AppObservableCollection<IListItem> { new SkeletonCheckConditionWrapper(), new SkeletonCheckConditionWrapper(), new SkeletonCheckConditionWrapper() };
            Items = items;
        }

        public ZaldeniaCommand C_Search { get; private set; }

        protected override void CreateCommands()
        {
            base.CreateCommands();

            C_Search = new Command(DoSearch, false, null);

            C_ItemTapped = new Command(DoItemTapped, true, GetType().FullName + "_ItemTapped");
        }

        private async void DoSearch(object obj)
        {
            // Set before the LoadedSearchKeys check so the typed text is kept while keys are still
            // loading; once they load, C_Search is executed again with it.
            SearchTerm = obj as string;

            if (!LoadedSearchKeys)
            {
                return;
            }

            if (string.IsNullOrWhiteSpace(SearchTerm))
            {
                // An empty term restores the recent list at once, with no delay and no query.
                Items = RecentConditions;
                SetNoData();
                return;
            }

            // Wait for 300 ms to see if the user was really "done" typing
            await Task.Delay(300);

            // People can type ultra-fast, so check if anything has changed since last typing event
            if (SearchTerm != obj.ToString())
            {
                return;
            }

            // Make sure the check has been assigned to a person, and search keys for that person
            if (string.IsNullOrWhiteSpace(CurrentItem?.SelectedRelation))
            {
                return;
            }

            // The same term check is repeated inside the continuation because a later keystroke
            // may have started a newer search while this one ran; stale results are then dropped
            // instead of overwriting `Items`.
            await Controller
                .SearchCheck(SearchTerm, CurrentItem.SelectedRelation, NextYear)
                .ContinueWith(t =>
                {
                    if (SearchTerm != obj.ToString())
                    {
                        return;
                    }

                    if (t.IsCompleted && !t.IsFaulted && !t.IsCanceled)
                    {
                        // Results replace the shown list entirely rather than being merged into
                        // it.
                        Items = t.Result?.Cast<IListItem>().ToAppObservableCollection();
                    }
                    else
                    {
                        AppData.TrackError(t.Exception);
                    }

                    // A faulted query shows `T_SearchError`; anything else passes null, which
                    // falls back to `T_NoData`.
                    SetNoData(t.IsFaulted ? T_SearchError : null);
                });
        }

        private void DoItemTapped(object obj)
        {
            // Taps on any item that is not a `CheckConditionWrapper` are ignored.
            if (!(obj is CheckConditionWrapper wrapper))
            {
                return;
            }

            // `SaveSearch` is async void and not awaited, so the condition is added and navigation
            // proceeds without waiting for the database write or the recent-list rebuild.
            SaveSearch(wrapper);
            CurrentItem?.AddCondition(wrapper.GetCondition());
            GoBack();
        }

        private async Task DoReload(object arg)
        {
            if (string.IsNullOrWhiteSpace(CurrentItem?.SelectedRelation))
            {
                return;
            }

            // Clears the controller's keys for this relation and year before `LoadSearchKeys`
            // fetches them again.
            Controller.ClearConditionSearchKeys(CurrentItem.SelectedRelation, NextYear);
            await LoadSearchKeys();
        }

        private void SetNoData(string message = null)
        {
            // An explicit message wins; otherwise the generic no-data text is used.
            var displayNoData = !string.IsNullOrWhiteSpace(message) ? message : T_NoData;

            // With no recent list and no term, the message is blanked. For example, an empty
            // search before `LoadRecentConditions` has built the list shows no text.
            if (!HasRecentConditions && string.IsNullOrWhiteSpace(SearchTerm))
            {
                displayNoData = string.Empty;
            }

            DisplayNoData = displayNoData;
            // The panel shows only while a term is entered and the list is empty; for example,
            // typing a term that yields no results sets it true, and clearing the term sets it
            // false again.
            ShowNoData = !string.IsNullOrWhiteSpace(SearchTerm) && !HasItems;
        }

        /// <summary>
        /// Keeps one stored search per search key and year. Earlier rows matching `LongId`,
        /// `SearchKey` and `NextYear` are deleted, the new row is saved with the current local
        /// time, and the recent list is rebuilt.
        /// </summary>
        private async void SaveSearch(CheckConditionWrapper wrapper)
        {
            // Delete previous search with this search key
            var previousSearchesForSearchKey = Database
                .GetItems<CheckConditionSearch>()
                .Where(q => q.SearchKeyId == wrapper.LongId && q.SearchKey == wrapper.SearchKey && q.Year == NextYear)
                .ToArray();

            if (previousSearchesForSearchKey.Any())
            {
                // Deletion runs only when matches exist, so a first search for a key just inserts.
                Database.DeleteItems(previousSearchesForSearchKey);
            }

            Database.SaveItem(new CheckConditionSearch
            {
                SearchKeyId = wrapper.LongId,
                SearchKey = wrapper.SearchKey,
                Year = NextYear,
                SearchedOn = DateTime.Now
            });

            // Rebuilds `RecentConditions` so the saved search is included the next time the
            // empty-term list is shown.
            await LoadRecentConditions();
        }
    }
}
