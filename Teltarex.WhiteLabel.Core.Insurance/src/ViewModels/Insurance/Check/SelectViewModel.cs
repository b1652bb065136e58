/*
 * Loads a check response for the insured's relation number and shows its preselected conditions as
 * checkboxes the user can toggle, add to and select all at once. Prepare takes the relation number
 * from the flow, Load checks it and calls LoadData, and on success UpdateSections replaces the
 * skeleton placeholders with real sections. Toggling a checkbox, select all, clearing the filter
 * and AddCondition all change CurrentItem and then call UpdateCommands. UpdateCommands brings the
 * select-all state, the checkbox values and the apply-filter button back in line.
 * ShowSkeletonLoading is the shared flag that decides what CreateSections yields.
 */
using Teltarex.WhiteLabel.Core.BL;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.Controllers.Flows;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Zaldenia.Core;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.BL.List;
using Zaldenia.Core.BL.Sections;
using Zaldenia.Core.BL.Sections.Contracts;
using Zaldenia.Core.Commands;
using Zaldenia.Core.Interactions;
using MoreLinq;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;

namespace Teltarex.WhiteLabel.Core.ViewModels.Insurance.Check
{
    public class SelectViewModel : BaseFilterViewModel<CheckConditionFilter, CheckCondition, InsuranceCheckFlow>
    {
        private ZaldeniaCommand _cSearchCondition;

        private Controllers.ConditionController Controller => GetService<Controllers.ConditionController>();
        /// <summary>
        /// UpdateFilterButtons creates and drops C_ApplyFilter itself, depending on whether
        /// CurrentItem has any lines.
        /// </summary>
        protected override bool CreateApplyFilterCommand => false;
        private VerticalButtonListItem VerticalButtonListItem { get; set; }

        public string SelectedRelation { get; set; }

        public override SectionsLoadPosition SectionsLoadPosition => SectionsLoadPosition.AfterLoad;

        /// <summary>
        /// Starts true, so the first CreateSections yields only three skeleton placeholders.
        /// UpdateSections sets it to false, and nothing here sets it back to true.
        /// </summary>
        private bool ShowSkeletonLoading { get; set; } = true;

        public override void Prepare(InsuranceCheckFlow parameter)
        {
            base.Prepare(parameter);
            // If SelectedInsured is null, SelectedRelation stays null and Load shows a plain error
            // with no retry.
            SelectedRelation = parameter.SelectedInsured?.Relationnumber;
        }

        protected override async Task Load()
        {
            await base.Load();

            // Without a current item or relation number there is nothing to fetch, so this error
            // offers no reload command.
            if (!HasCurrentItem || string.IsNullOrWhiteSpace(SelectedRelation))
            {
                ShowError(new ErrorHelper());
                return;
            }

            await LoadData();
        }

        private async Task LoadData()
        {
            // The guard is repeated here because DoReload calls LoadData directly, bypassing Load.
            if (!HasCurrentItem || string.IsNullOrWhiteSpace(SelectedRelation))
            {
                return;
            }

            // ContinueWith with an async lambda returns a Task of Task. The outer await waits for
            // the continuation to start, and the inner await waits for the lambda, including
            // UpdateSections, so LoadData finishes only after the sections are rebuilt.
            await await Controller.GetCheck(SelectedRelation).ContinueWith(async t =>
            {
                // A cancelled task also counts as completed, so t.Result is read only when the
                // task neither faulted nor was cancelled; both go to the error and retry branch.
                if (t.IsCompleted && !t.IsFaulted && !t.IsCanceled)
                {
                    CurrentItem.Response = t.Result;
                    await UpdateSections();
                }
                else
                {
                    AppData.TrackError(t.Exception);

                    // The retry command runs DoReload, which calls ClearCheckConditions before
                    // fetching again.
                    ShowError(new ErrorHelper(new LoaderCommand(DoReload, true, GetType().FullName + "_Reload") { Text = T_TryAgain }));
                }
            });
        }

        private async Task UpdateSections()
        {
            // Must be cleared before the rebuild, or CreateSections would yield the skeletons
            // again.
            ShowSkeletonLoading = false;
            await MainThread.InvokeOnMainThreadAsync(() =>
            {
                // CreateSections is an iterator, so its body, including the closing UpdateCommands
                // call, runs only while this collection enumerates it, here on the main thread.
                Sections = ToObservableCollection(CreateSections());
                C_SearchCondition = new Command(DoSearchCondition, true, GetType().FullName + "_SearchCondition")
                {
                    Text = T_SearchConditions,
                    Icon = Images.IconAddRounded
                };

                HideError();
            });
        }

        public override IEnumerable<IListItem> CreateSections()
        {
            if (ShowSkeletonLoading)
            {
                yield return new SkeletonCheckConditionWrapper();
                yield return new SkeletonCheckConditionWrapper();
                yield return new SkeletonCheckConditionWrapper();
                yield break;
            }

            // A new list item wrapping the same C_SelectAll command is created on every real
            // rebuild.
            VerticalButtonListItem = new VerticalButtonListItem(C_SelectAll);

            yield return new HtmlListItem { DisplayHtml = GenerateHtml(T_ContentTitle, T_ContentBody) };
            yield return VerticalButtonListItem;
            yield return new SubTitleListItem() { Title = T_SelectedConditions };
            // With no conditions the iterator stops after the three header items, and the
            // UpdateCommands call at its end is skipped.
            if (CurrentItem?.Response?.Conditions?.Any() != true)
            {
                yield break;
            }

            // Only preselected conditions appear at first; others reach the list through
            // AddCondition.
            foreach (var condition in CurrentItem.Response.Conditions.Where(q => q.IsPreselection))
            {
                yield return GetCheckBoxItem(condition);
            }

            UpdateCommands(false);
        }

        private CheckboxSectionItem GetCheckBoxItem(CheckCondition condition)
        {
            // When LongId is 0 the Id is composed from it and the title, for example LongId 0 and
            // Title "Asthma" give "0_Asthma". Otherwise condition.Id is used as is. DefaultValue
            // and the other lookups compare against condition.Id.
            var checkbox = new CheckboxSectionItem
            {
                Id = condition.LongId == 0
                    ? $"{condition.LongId}_{condition.Title}"
                    : condition.Id,
                Title = condition.Title,
                DefaultValue = CurrentItem?.SelectedConditions.Contains(condition.Id) ?? false,
                OnValueChanged = (sectionItem, value) =>
                {
                    if (value)
                    {
                        CurrentItem?.AddCondition(condition);
                    }
                    else
                    {
                        CurrentItem?.RemoveCondition(condition);
                    }

                    // Passes false because the changed checkbox already shows its new value; only
                    // the select-all state and the filter buttons need syncing.
                    UpdateCommands(false);
                }
            };

            return checkbox;
        }

        internal void UpdateCommands(bool updateSectionItems = true)
        {
            if (CurrentItem == null)
            {
                return;
            }

            // Assigned only when it differs, so an unchanged state does not set IsSelected again.
            if (C_SelectAll != null && C_SelectAll.IsSelected != CurrentItem.SelectedAll)
            {
                C_SelectAll.IsSelected = CurrentItem.SelectedAll;
            }

            if (updateSectionItems)
            {
                // update Inputcontainer Values
                Sections?.OfType<CheckboxSectionItem>().ForEach(q =>
                {
                    // Each checkbox is checked again by its Id against
                    // CurrentItem.SelectedConditions.
                    q.Value = CurrentItem.SelectedConditions.Contains(q.Id);
                });
            }

            UpdateFilterButtons();
        }

        protected override void UpdateFilterButtons()
        {
            // The apply-filter command exists only while CurrentItem has lines. It is created once
            // and kept, and its text is refreshed on every call.
            if (CurrentItem?.GetLines()?.Any() == true && C_ApplyFilter == null)
            {
                C_ApplyFilter = GetApplyFilterCommand();
            }
            else if (CurrentItem?.GetLines()?.Any() != true && C_ApplyFilter != null)
            {
                C_ApplyFilter = null;
            }

            if (C_ApplyFilter != null)
            {
                C_ApplyFilter.Text = DisplayShowResults;
            }

            SetClearFilter();
        }

        protected override ObservableCollection<IListItem> ToObservableCollection(IEnumerable<IListItem> items)
        {
            return new AppObservableCollection<IListItem>(items);
        }

        /// <summary>
        /// Its IsSelected follows CurrentItem.SelectedAll through UpdateCommands.
        /// </summary>
        private BaseFilterCommand C_SelectAll { get; set; }

        /// <summary>
        /// Raises a change notification because the command is replaced in UpdateSections after the
        /// view is already bound.
        /// </summary>
        public ZaldeniaCommand C_SearchCondition
        {
            get => _cSearchCondition;
            set
            {
                _cSearchCondition = value;
                RaisePropertyChanged();
            }
        }

        protected override void CreateCommands()
        {
            base.CreateCommands();

            C_ItemTapped = new Command(DoItemTapped, true, GetType().FullName + "_ItemTapped");

            // The command receives this view model so it can act on the current selection.
            C_SelectAll = new SelectAllCommand(this)
            {
                Text = T_SelectAll,
            };
        }

        private async Task DoReload(object arg)
        {
            if (string.IsNullOrWhiteSpace(SelectedRelation))
            {
                return;
            }

            // ClearCheckConditions runs first so the following GetCheck fetches again for the same
            // relation.
            Controller.ClearCheckConditions(SelectedRelation);
            await LoadData();
        }

        private void DoSearchCondition(object obj)
        {
            Navigate<SearchViewModel, SelectViewModel>(this);
        }

        private void DoItemTapped(object obj)
        {
            if (obj is CheckboxSectionItem checkbox)
            {
                checkbox.Value = !checkbox.Value;
            }
        }

        protected override void DoClearFilter(object obj)
        {
            base.DoClearFilter(obj);
            // The default true makes every checkbox match the now-cleared selection.
            UpdateCommands();
        }

        public async Task AddCondition(CheckCondition condition)
        {
            CurrentItem?.AddCondition(condition, false);

            // AddRange and ScrollTo exist only on AppObservableCollection. For any other
            // collection the condition is still added to CurrentItem, but the list is not updated.
            if (Sections is not AppObservableCollection<IListItem> sections)
            {
                return;
            }

            // A checkbox is appended only if none with this Id exists. The "self_added" subtitle
            // is inserted only before the first one, so the first addition adds a subtitle plus a
            // checkbox, and later additions add only a checkbox under the same heading.
            if (Sections.OfType<CheckboxSectionItem>().All(q => q.Id != condition.Id))
            {
                var itemList = new List<IListItem>()
                    { GetCheckBoxItem(condition) };

                if (Sections.OfType<SubTitleListItem>().All(q => q.Id != "self_added"))
                {
                    itemList.Insert(
                        0,
                        new SubTitleListItem()
                        {
                            Id = "self_added",
                            Title = T_SelfAdded
                        }
                    );
                }

                await sections.AddRange(itemList);
            }

            UpdateCommands();

            // Scrolls to the condition's checkbox. If no checkbox matches its Id, it scrolls to
            // the last section instead.
            var index = Sections.IndexOf(
                Sections
                    .OfType<CheckboxSectionItem>()
                    .ToArray()
                    .FirstOrDefault(q => q.Id == condition.Id) ?? Sections.ToArray().Last()
            );

            sections.ScrollTo(index);
        }

        public string T_ContentTitle { get; private set; }

        public string T_ContentBody { get; private set; }

        public string T_SelectedConditions { get; private set; }

        public string T_SelectAll { get; private set; }

        public string T_SearchConditions { get; private set; }

        public string T_SelfAdded { get; private set; }
    }
}
