/*
 * Shows what changes next year for the selected relation's insurance. LoadData and RelationChanged
 * both go through LoadConditions. That method disables relation switching, shows skeleton rows,
 * fetches the relation's changed conditions from ConditionController into the shared filter and
 * calls ApplyFilter; a failed fetch shows error rows with a retry command instead. ApplyFilter
 * rebuilds Items from the filter's selected conditions, the policy comparison and the change info.
 * Filter is the instance held by ConditionFilterHolder, which StartViewModel creates, and C_Filter
 * navigates to FilterViewModel, passing this view model.
 */
using Teltarex.WhiteLabel.Core.Attributes;
using Teltarex.WhiteLabel.Core.BL;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Api.Contracts;
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.BL.Sections;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.Extensions;
using Teltarex.WhiteLabel.Core.Holders;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels.Contracts;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.BL.List;
using Zaldenia.Core.Commands;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using TranslateAttribute = Zaldenia.Core.Attributes.TranslateAttribute;

namespace Teltarex.WhiteLabel.Core.ViewModels.Insurance.Check
{
    public class NextYearViewModel : BaseRelationViewModel, IHasFilterViewModel<ConditionFilter, ChangedCondition>
    {
        public ConditionFilter Filter { get; set; }

        /// <summary>
        /// Resolved through GetService on each use rather than stored.
        /// </summary>
        ConditionController Controller => GetService<ConditionController>();

        public NextYearViewModel(ConditionFilterHolder holder)
        {
            // Kept as a reference, so changes to the held filter object are seen here on the next
            // ApplyFilter.
            Filter = holder.Filter;
        }

        protected override async Task LoadData()
        {
            // Switching stays off through the base load and is turned back on only by the finally
            // block in LoadConditions. A base error returns before any conditions are loaded.
            CanSwitchRelation = false;
            await base.LoadData();
            if (HasError) return;
            await LoadConditions();
        }

        protected override async void RelationChanged()
        {
            base.RelationChanged();
            await LoadConditions();
        }

        private async Task LoadConditions(bool showSkeletonLoading = true)
        {
            try
            {
                CanSwitchRelation = false;
                if (showSkeletonLoading && !HasError)
                {
                    // Skeleton rows are set only when the list is null, is empty or holds anything
                    // other than skeleton items, so a list that already consists of skeletons is
                    // left as it is.
                    if (Items == null || !Items.Any() || !Items.All(q => q is ISkeletonItem))
                        SetSkeletonItems();
                }

                // A comparison needs both a current and a next policy. Otherwise the category data
                // is dropped so that GetLines yields nothing, and ApplyFilter shows the matching
                // not-insured notice.
                if (!(CurrentItem?.HasCurrentPolicy ?? false) || !(CurrentItem?.HasNextPolicy ?? false))
                {
                    Filter.CategoryResponse = null;
                    ApplyFilter();
                    HideError();
                    return;
                }

                // A faulted task sets the error rows; a cancelled task also lands there because
                // Result is read only when it ran to completion.
                await Controller.GetChanges(CurrentItem?.Relationnumber).ContinueWith(t =>
                {
                    if (t.Status == TaskStatus.RanToCompletion)
                    {
                        // The selected ids are kept; any id that doesn't occur in the new
                        // categories simply matches nothing in GetLines.
                        Filter.CategoryResponse = t.Result;
                        ApplyFilter();
                        HideError();
                        return;
                    }
                    SetErrorItems();
                    HideError();
                    return;
                });
            }
            finally
            {
                // Runs on every exit path, including the early return, so switching is re-enabled
                // and the footer is refreshed.
                CanSwitchRelation = true;
                UpdateFooter();
            }
        }

        public void ApplyFilter()
        {
            // Materialised once because it is tested with Any several times and also enumerated
            // for the rows.
            var category = Filter.GetLines().ToArray();
            var list = new List<IListItem>();

            // Exactly one of three layouts is built: a current-not-insured notice alone, a
            // next-not-insured notice alone, or the full comparison.
            if (!(CurrentItem?.HasCurrentPolicy ?? false))
            {
                list.Add(new SecondaryNoticeHelper(T_CurrentNotInsured_Title, DisplayCurrentNotInsuredBody));
            }
            else if (!(CurrentItem?.HasNextPolicy ?? false))
            {
                list.Add(new SecondaryNoticeHelper(T_NextNotInsured_Title, DisplayNextNotInsuredBody));
            }
            else
            {
                // The other-insured notice appears only when the relation shown is the current
                // user and the policy lists someone else as insured.
                if (CurrentItem?.IsCurrentUser == true && Policy?.Insured?.Any(q => !q.IsCurrentUser) == true)
                    list.Add(new SecondaryNoticeHelper(T_OtherInsured_Title, T_OtherInsured_Body));

                if (category.Any())
                {
                    list.Add(new HtmlListItem { DisplayHtml = GenerateHtml(body: T_ActiveContent_Body) });
                    // Each selected condition adds its own rows, in category order, after an
                    // introductory html block.
                    list.AddRange(category.SelectMany(q => q.GetListItems()));
                }

                list.Add(new HtmlListItem { DisplayHtml = GenerateHtml(T_ContentTitle, T_ContentBody) });

                // CurrentItem is non-null here, because both policy checks above only pass through
                // a non-null CurrentItem.
                list.Add(new ChangedPolicyListItem(CurrentItem)
                {
                    Items = CurrentItem.GetSplitListItems().ToList()
                });

                list.AddRange(GetChangesInfo(category.Any()));
            }

            // Replaces the whole list rather than editing the existing one.
            Items = list.ToAppObservableCollection();
        }

        /// <summary>
        /// A lazy iterator: the C_Filter.Text assignment runs only when enumeration reaches it,
        /// which happens at once because ApplyFilter passes the sequence to AddRange. With selected
        /// conditions, the ChangesInfo block is skipped and the button reads T_UpdateFilter;
        /// without them, the ChangesInfo block is shown and the button reads T_Filter.
        /// </summary>
        private IEnumerable<IListItem> GetChangesInfo(bool hasConditions)
        {
            if (!hasConditions)
                yield return new HtmlListItem { DisplayHtml = GenerateHtml(body: T_ChangesInfo) };

            yield return new ColoredHtmlListItem
            {
                DisplayHtml = GenerateHtml(T_ChangesTitle, T_ChangesBody, backgroundColor: Colors.PrimaryLight),
                BackgroundColor = Colors.PrimaryLight
            };

            C_Filter.Text = hasConditions ? T_UpdateFilter : T_Filter;

            yield return new TextButtonSectionItem
            {
                Command = C_Filter,
                Alignment = Alignment.Left,
                BackgroundColor = Colors.PrimaryLight,
            };

            // The all-changes row appears only when the response carries a non-blank Link, which
            // is formatted into T_AllChanges.
            if (string.IsNullOrWhiteSpace(Filter.CategoryResponse?.Link))
                yield break;

            yield return new ColoredHtmlListItem
            {
                DisplayHtml = GenerateHtml(body: string.Format(T_AllChanges, Filter.CategoryResponse.Link), backgroundColor: Colors.PrimaryLight),
                BackgroundColor = Colors.PrimaryLight
            };
        }

        private void SetErrorItems()
        {
            // Replaces every row with a centred error block and a retry command that runs
            // DoReloadConditions.
            var list = new List<IListItem>
            {
                new HtmlListItem { DisplayHtml = GenerateHtml(T_Error_Title, T_Error_Body, alignCenter: true, isError: true) },
                new CommandListItem { Command = new LoaderCommand(DoReloadConditions, true, GetType().FullName + "_TryAgain") { Text = T_TryAgain } },
            };
            Items = list.ToAppObservableCollection();
        }

        public ZaldeniaCommand C_OpenFinish { get; private set; }
        protected override ZaldeniaCommand FooterCommand => C_OpenFinish;
        public ZaldeniaCommand C_Filter { get; private set; }
        public ZaldeniaCommand C_ClearFilter { get; private set; }
        public ZaldeniaCommand C_Edit { get; private set; }

        protected override void CreateCommands()
        {
            base.CreateCommands();

            C_ItemTapped = new Command(DoItemTapped, name: GetType().FullName + "_ItemTapped");
            C_OpenFinish = new Command(DoOpenFinish, name: GetType().FullName + "_OpenFinish") { Text = T_OpenFinish };
            C_Filter = new Command(DoFilter, name: GetType().FullName + "_Filter") { Text = T_Filter, Icon = Images.IconForward };
            C_Edit = new Command(DoEdit, name: GetType().FullName + "_Edit") { Text = T_Edit, Icon = Images.IconOpenExternal };
        }

        /// <summary>
        /// Taps on other item types do nothing. For a ConditionCategoryListItem, the toggle also
        /// fires its CollapsedChanged callback.
        /// </summary>
        private void DoItemTapped(object obj)
        {
            if (obj is ICollapsible collapsible)
            {
                collapsible.Collapsed = !collapsible.Collapsed;
            }
        }

        private void DoOpenFinish(object obj)
        {
            Navigate<FinishViewModel>();
        }

        private void DoFilter(object obj)
        {
            Navigate<FilterViewModel, NextYearViewModel>(this);
        }

        private void DoEdit(object obj)
        {
            AppController.OpenLeaveAppPrompt(T_EditUrl);
        }

        /// <summary>
        /// Clears the controller's condition changes for this relation number before reloading. It
        /// skips the skeleton rows, so the current rows stay until the result arrives.
        /// </summary>
        private async Task DoReloadConditions(object arg)
        {
            Controller.ClearConditionChanges(CurrentItem?.Relationnumber);
            await LoadConditions(false);
        }

        public string T_ContentTitle { get; private set; }
        public string T_ContentBody { get; private set; }
        public string T_ActiveContent_Body { get; private set; }
        public string T_OpenFinish { get; private set; }
        public string T_Filter { get; private set; }
        public string T_UpdateFilter { get; private set; }
        public string T_Edit { get; private set; }
        public string T_ChangesInfo { get; private set; }
        public string T_ChangesTitle { get; private set; }
        public string T_ChangesBody { get; private set; }
        public string T_AllChanges { get; private set; }
        public string T_EditUrl { get; private set; }

        /// <summary>
        /// These hide the inherited error strings and bind them to the given translation keys;
        /// SetErrorItems reads them.
        /// </summary>
        [Translate("Common_Error_Title")]
        public new string T_Error_Title { get; private set; }
        [Translate("Common_Error_Body")]
        public new string T_Error_Body { get; private set; }
        /// <summary>
        /// Supplies no filter summary text.
        /// </summary>
        public string DisplayFilter => null;
    }
}
