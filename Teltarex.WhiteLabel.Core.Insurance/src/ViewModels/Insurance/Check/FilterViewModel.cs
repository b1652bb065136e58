/*
 * Builds and maintains a filter screen where conditions are picked by category. The screen has an
 * HTML intro, a vertical button list holding a select-all command and one command per selected
 * category, and one collapsible item per category whose checkboxes write into CurrentItem.
 * Checkbox changes, select-all and clearing all lead to UpdateCommands, which syncs the select-all
 * state, checkbox values, category button texts and the apply/clear buttons from CurrentItem.
 * Expanding a category splices its checkboxes into the flat Sections collection right after its
 * header, and collapsing removes them, so Sections must be the AppObservableCollection that
 * ToObservableCollection returns.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Holders;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.BL.List;
using Zaldenia.Core.BL.Sections;
using Zaldenia.Core.BL.Sections.Contracts;
using Zaldenia.Core.Common;
using Zaldenia.Core.Interactions;
using Zaldenia.Core.UI;
using MoreLinq;

namespace Teltarex.WhiteLabel.Core.ViewModels.Insurance.Check
{
    public class FilterViewModel : BaseFilterViewModel<BL.ConditionFilter, ChangedCondition, NextYearViewModel>
    {
        /// <summary>
        /// Starts true so expanding a single category scrolls to its header; Toggle and ToggleAll
        /// set it false while they flip items, then restore it.
        /// </summary>
        private bool ShouldScroll { get; set; } = true;

        public FilterViewModel()
        {
        }

        protected override bool CreateApplyFilterCommand => false;

        public string T_ContentTitle { get; private set; }
        public string T_ContentBody { get; private set; }
        public string T_SelectedConditions { get; private set; }
        public string T_SelectAll { get; private set; }
        public string T_SelectConditions { get; private set; }

        /// <summary>
        /// Re-entrancy guard: while an UpdateCommands call with bulkAction is running, any nested
        /// UpdateCommands call, such as one from a checkbox callback, returns at once.
        /// </summary>
        private bool BulkActionStarted { get; set; }
        /// <summary>
        /// Kept so UpdateCategoryCommands can edit the button list later; it stays null until
        /// CreateSections has been enumerated past this item.
        /// </summary>
        private VerticalButtonListItem VerticalButtonListItem { get; set; }

        public override IEnumerable<IListItem> CreateSections()
        {
            yield return new HtmlListItem
            {
                DisplayHtml = GenerateHtml(T_ContentTitle, T_ContentBody, true, false)
            };

            // The select-all command always comes first, followed by one command per category
            // returned by GetCategoryCommands.
            BaseFilterCommand[] commands = new[] {C_SelectAll}.Concat(GetCategoryCommands()).ToArray();

            VerticalButtonListItem = new VerticalButtonListItem(commands)
            {
                Title = T_SelectedConditions
            };

            yield return VerticalButtonListItem;

            // With no categories, enumeration stops after the two header items, and the closing
            // UpdateCommands call is skipped as well.
            if (!(CurrentItem.CategoryResponse?.Categories?.Any() ?? false)) yield break;

            foreach (ConditionCategory category in CurrentItem.CategoryResponse.Categories)
            {
                // The title counts every condition in the category, so a category with three
                // conditions shows "Title (3)". The same checkbox instances are later inserted and
                // removed by CollapsedChanged.
                yield return new ConditionCategoryListItem
                {
                    Id = category.Id,
                    Title = $"{category.Title} ({category.Conditions?.Count ?? 0})",
                    CollapsedChanged = CollapsedChanged,
                    Checkboxes = category.Conditions?.Select(condition => new CheckboxSectionItem
                    {
                        Id = condition.Id.ToString(),
                        Title = condition.Title,
                        DefaultValue = CurrentItem.SelectedConditions.Contains(condition.Id),
                        OnValueChanged = (sectionItem, value) =>
                        {
                            // The model is updated first so UpdateCommands reads the new
                            // selection. Passing false, false leaves checkbox values alone, since
                            // this one already shows the value, and does not set the bulk guard.
                            if (value)
                                CurrentItem.AddCondition(condition.Id);
                            else
                                CurrentItem.RemoveCondition(condition.Id);

                            UpdateCommands(false, false);
                        }
                    }).ToList()
                };
            }

            // Runs only when the caller enumerates to the end, after every category item has been
            // yielded.
            UpdateCommands(false);
        }

        /// <summary>
        /// Only categories whose Id is in SelectedCategories get a button, and the count is of
        /// selected conditions: two of five selected gives "Title (2)". A null response or category
        /// list yields an empty array.
        /// </summary>
        private CategoryFilterCommand[] GetCategoryCommands()
        {
            return CurrentItem.CategoryResponse?.Categories?.Where(q =>
                                  CurrentItem.SelectedCategories?.Contains(q.Id) ?? false).Select(q => new
                                      CategoryFilterCommand(this)
                                      {
                                          Value = q.Id,
                                          IsSelected = true,
                                          Text = $"{q.Title} ({q.Conditions?.Count(c => CurrentItem.SelectedConditions.Contains(c.Id)) ?? 0})"
                                      })
                                  .ToArray() ?? Array.Empty<CategoryFilterCommand>();
        }

        /// <summary>
        /// If Sections is not an AppObservableCollection, collapsing and expanding change nothing
        /// on screen.
        /// </summary>
        private async void CollapsedChanged(ConditionCategoryListItem item)
        {
            if (!(Sections is AppObservableCollection<IListItem> sections))
                return;

            if (item.Collapsed)
            {
                await sections.RemoveRange(item.Checkboxes);
            }
            else
            {
                // Checkboxes go directly after their header: a header at index 4 puts them from 5
                // on, and the scroll then targets 4, the header itself.
                int index = sections.IndexOf(item) + 1;

                await sections.InsertRange(item.Checkboxes, index);

                if (!ShouldScroll) return;

                sections.ScrollTo(index - 1, true);
            }
        }

        internal void UpdateCommands(bool updateSectionItems = true, bool bulkAction = true)
        {
            if (BulkActionStarted) return;

            try
            {
                if (bulkAction)
                    BulkActionStarted = true;

                if (C_SelectAll != null && C_SelectAll.IsSelected != CurrentItem.SelectedAll)
                    C_SelectAll.IsSelected = CurrentItem.SelectedAll;

                if (updateSectionItems)
                    Sections?
                        .OfType<ConditionCategoryListItem>()
                        .SelectMany(q => q.Checkboxes)
                        .ForEach(q =>
                        {
                            // Checkbox Ids hold condition ids as strings, so they are converted
                            // back to int for the lookup.
                            q.Value = CurrentItem.SelectedConditions.Contains(Convert.ToInt32(q.Id));
                        });

                UpdateCategoryCommands();
                UpdateFilterButtons();
            }
            finally
            {
                if (bulkAction)
                    BulkActionStarted = false;
            }
        }

        /// <summary>
        /// Being async void, it is not awaited: UpdateCommands goes on to UpdateFilterButtons, and
        /// the bulk flag may clear, before this finishes. It adds buttons for newly selected
        /// categories, refreshes the texts of existing ones on the main thread, and then drops
        /// buttons whose category is no longer selected.
        /// </summary>
        private async void UpdateCategoryCommands()
        {
            CategoryFilterCommand[] filterCommands = GetCategoryCommands();

            foreach (CategoryFilterCommand filterCommand in filterCommands)
            {
                var existingCommand = VerticalButtonListItem.Commands
                    .OfType<CategoryFilterCommand>()
                    .FirstOrDefault(q => q.Value == filterCommand.Value);

                if (existingCommand is null)
                {
                    await MainThread.InvokeOnMainThreadAsync(() =>
                    {
                        VerticalButtonListItem.Commands.Add(filterCommand);
                    });
                }
                else
                {
                    await MainThread.InvokeOnMainThreadAsync(() =>
                    {
                        existingCommand.Text = filterCommand.Text;
                    });
                }
            }

            // ToArray snapshots the commands first, so the removal does not enumerate the
            // collection it is changing.
            await VerticalButtonListItem.Commands.RemoveRange(VerticalButtonListItem
                .Commands
                .OfType<CategoryFilterCommand>()
                .ToArray()
                .Where(q => filterCommands.All(c => c.Value != q.Value)));

            await VerticalButtonListItem.Update();
        }

        protected override void UpdateFilterButtons()
        {
            // The apply command exists only while CurrentItem reports lines. It is created once
            // when lines appear and set to null when they disappear; the else branch's condition
            // is just the negation.
            if (CurrentItem?.GetLines()?.Any() ?? false)
            {
                if (C_ApplyFilter is null)
                    C_ApplyFilter = GetApplyFilterCommand();
            }
            else if (!(CurrentItem?.GetLines()?.Any() ?? false))
            {
                if (C_ApplyFilter != null)
                    C_ApplyFilter = null;
            }

            if (C_ApplyFilter != null)
            {
                C_ApplyFilter.Text = DisplayShowResults;
            }

            SetClearFilter();
        }

        public async void ToggleAll(bool collapsed)
        {
            try
            {
                ShouldScroll = false;

                // Only categories whose state differs from the target are flipped, so already
                // collapsed or expanded ones are left untouched.
                await MainThread.InvokeOnMainThreadAsync(() =>
                {
                    Sections?.OfType<ConditionCategoryListItem>().Where(q => q.Collapsed != collapsed).ToArray()
                        .ForEach(q => q.Collapsed = !q.Collapsed);
                });
            }
            finally
            {
                ShouldScroll = true;
            }
        }

        public async void Toggle(string id, bool collapsed)
        {
            try
            {
                ShouldScroll = false;

                await MainThread.InvokeOnMainThreadAsync(() =>
                {
                    // Same as ToggleAll, but limited to the category whose Id matches.
                    Sections?.OfType<ConditionCategoryListItem>().Where(q => q.Id == id && q.Collapsed != collapsed)
                        .ToArray()
                        .ForEach(q => q.Collapsed = !q.Collapsed);
                });
            }
            finally
            {
                ShouldScroll = true;
            }
        }

        protected override ObservableCollection<IListItem> ToObservableCollection(IEnumerable<IListItem> items)
        {
            return new AppObservableCollection<IListItem>(items);
        }

        private BaseFilterCommand C_SelectAll { get; set; }

        protected override void CreateCommands()
        {
            base.CreateCommands();
            // Tapping any collapsible item flips its collapsed state; other tapped objects are
            // ignored.
            C_ItemTapped = new Command(DoItemTapped, true, GetType().FullName + "_ItemTapped");
            C_SelectAll = new ConditionSelectAllCommand(this)
            {
                Text = T_SelectAll
            };
        }

        private void DoItemTapped(object obj)
        {
            if (obj is ICollapsible collapsible)
                collapsible.Collapsed = !collapsible.Collapsed;
        }

        protected override void DoApplyFilter(object obj)
        {
            // The holder receives the current selection before the base class applies the filter.
            GetService<ConditionFilterHolder>().Filter = CurrentItem;
            base.DoApplyFilter(obj);
        }

        protected override async void DoClearFilter(object obj)
        {
            base.DoClearFilter(obj);

            // After the base clears the filter, a full refresh including checkbox values runs, and
            // every category is collapsed so its checkboxes leave the list.
            UpdateCommands(true);
            ToggleAll(true);
        }
    }
}
