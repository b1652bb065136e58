/*
 * Shows an insurance member's list of conditions for a year, as a set of list items that a base
 * sub-tab view model binds to. Load reads the feature toggles and account data, decides whether
 * conditions or the chatbot notification are available, and then calls LoadConditions.
 * LoadConditions picks one outcome: a disabled notice, a not-insured notice, or the fetched
 * conditions with top conditions. Placeholder skeleton items fill the list until real data
 * replaces them. The search command is created only when real conditions can load, and it is
 * cleared in the notice states.
 */
using Zaldenia.Core.Attributes;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.BL.List;
using Teltarex.WhiteLabel.Core.BL;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Api.Contracts;
using Teltarex.WhiteLabel.Core.BL.Cms;
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.BL.Helpers.Overview;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.Controllers.Data;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.ViewModels.Insurance.Common;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.Attributes;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Core.Commands;
using Zaldenia.Core.UI;
using Microsoft.Maui;
using MvvmCross.ViewModels;

namespace Teltarex.WhiteLabel.Core.ViewModels.Insurance.Conditions
{
    public abstract class ListViewModel : BaseSubTabViewModel<IListItem>
    {
        #region Properties
        /// <summary>
        /// Set in Load; when true, LoadConditions shows the disabled notice instead of fetching
        /// conditions.
        /// </summary>
        private bool ConditionsDisabled { get; set; }
        private bool IsVergoedingenEnabled { get; set; }
        private bool IsChatBotEnabled { get; set; }


        /// <summary>
        /// Each of these is resolved through GetService on every access rather than held in a
        /// field.
        /// </summary>
        private ConditionController Controller => GetService<ConditionController>();
        private DataController DataController => GetService<DataController>();
        private ViewController ViewController => GetService<ViewController>();


        [Translate("Conditions_SearchList_Placeholder")]
        public string T_SearchPlaceholder { get; private set; }

        [Translate("Conditions_List_Header_TopConditions")]
        public string T_Header_TopConditions { get; private set; }
        [Translate("Conditions_List_Header_Conditions")]
        public string T_Header_Conditions { get; private set; }

        [Translate("Conditions_List_NoData_Conditions")]
        public string T_NoData_Conditions { get; private set; }

        [Translate("Conditions_List_NoDataBody_Conditions")]
        public string T_NoDataBody_Conditions { get; private set; }

        [Translate("Conditions_List_Conditions_Disabled")]
        public string T_Conditions_Disabled { get; private set; }

        [Translate("Conditions_List_Conditions_Disabled_Body")]
        public string T_Conditions_Disabled_Body { get; private set; }

        [Translate("Conditions_List_ChatBotNotification_Title")]
        public string T_Conditions_ChatBotNotification_Title { get; private set; }

        [Translate("Conditions_List_ChatBotNotification_Action")]
        public string T_Conditions_ChatBotNotification_Action { get; private set; }

        [Translate("Conditions_CurrentYearList_Vergoedingen_Disabled")]
        public string T_Vergoedingen_Current_Disabled { get; private set; }

        [Translate("Conditions_CurrentYearList_Vergoedingen_Disabled_Body")]
        public string T_Vergoedingen_Current_Disabled_Body { get; private set; }

        [Translate("Conditions_CurrentYearList_Vergoedingen_Disabled_Button")]
        public string T_Vergoedingen_Current_Disabled_Button { get; private set; }

        [Translate("Conditions_CurrentYearList_Vergoedingen_Disabled_Link")]
        public string T_Vergoedingen_Current_Disabled_Link { get; private set; }

        [Translate("Conditions_NextYearList_Vergoedingen_Disabled")]
        public string T_Vergoedingen_Next_Disabled { get; private set; }

        [Translate("Conditions_NextYearList_Vergoedingen_Disabled_Body")]
        public string T_Vergoedingen_Next_Disabled_Body { get; private set; }

        [Translate("Conditions_NextYearList_Vergoedingen_Disabled_Button")]
        public string T_Vergoedingen_Next_Disabled_Button { get; private set; }

        [Translate("Conditions_NextYearList_Vergoedingen_Disabled_Link")]
        public string T_Vergoedingen_Next_Disabled_Link { get; private set; }

        public string DisplayVergoedingenDisabled => IsNextYear ? T_Vergoedingen_Next_Disabled : T_Vergoedingen_Current_Disabled;
        public string DisplayVergoedingenDisabledBody => IsNextYear ? T_Vergoedingen_Next_Disabled_Body : T_Vergoedingen_Current_Disabled_Body;
        public string DisplayVergoedingenDisabledButton => IsNextYear ? T_Vergoedingen_Next_Disabled_Button : T_Vergoedingen_Current_Disabled_Button;
        public string DisplayVergoedingenDisabledLink => IsNextYear ? T_Vergoedingen_Next_Disabled_Link : T_Vergoedingen_Current_Disabled_Link;

        /// <summary>
        /// Nested choice, for example: IsVergoedingenEnabled true and ConditionsDisabled false
        /// gives the no-data title; true and disabled gives the conditions-disabled title;
        /// IsVergoedingenEnabled false gives the current-year or next-year Vergoedingen-disabled
        /// title, depending on IsNextYear.
        /// </summary>
        public string DisplayNoData => IsVergoedingenEnabled ? !ConditionsDisabled ? T_NoData_Conditions : T_Conditions_Disabled : DisplayVergoedingenDisabled;
        public string DisplayNoDataBody => IsVergoedingenEnabled ? !ConditionsDisabled ? T_NoDataBody_Conditions : T_Conditions_Disabled_Body : DisplayVergoedingenDisabledBody;


        [Translate("Conditions_List_NotInsured_Title")]
        public string T_NotInsured_Title { get; private set; }

        [Translate("Conditions_CurrentYearList_NotInsured_Me")]
        public string T_Current_NotInsured_Me { get; private set; }

        [Translate("Conditions_NextYearList_NotInsured_Me")]
        public string T_Next_NotInsured_Me { get; private set; }

        [Translate("Conditions_CurrentYearList_NotInsured_Other")]
        public string T_Current_NotInsured_Other { get; private set; }

        [Translate("Conditions_NextYearList_NotInsured_Other")]
        public string T_Next_NotInsured_Other { get; private set; }

        [Translate("Conditions_List_LanguageNotAvailable_Title")]
        public string T_LanguageNotAvailable_Title { get; private set; }

        [Translate("Conditions_List_LanguageNotAvailable_Body")]
        public string T_LanguageNotAvailable_Body { get; private set; }

        /// <summary>
        /// Four-way choice: whether the current item is the signed-in user, and then IsNextYear. A
        /// null CurrentItem counts as another person.
        /// </summary>
        protected string DisplayNotInsuredBody => CurrentItem?.IsCurrentUser == true ? IsNextYear ? T_Next_NotInsured_Me : T_Current_NotInsured_Me : IsNextYear ? T_Next_NotInsured_Other : T_Current_NotInsured_Other;

        #endregion

        #region Build-up
        public ListViewModel()
        {
            // Placeholders are set in the constructor, so the list shows skeletons before Load has
            // run.
            SetSkeletonItems();
        }

        protected override async Task Load()
        {
            try
            {
                IsLoading = true;

                await base.Load().ConfigureAwait(false);

                // Yields true only when the lookup succeeds and the DisableConditions toggle
                // reports false. A faulted lookup gives false, which leaves conditions disabled.
                var enabledByToggle = await ToggleController.IsToggleEnabled(ToggleType.DisableConditions).ContinueWith(t => t.IsCompleted && !t.IsFaulted && !t.Result).ConfigureAwait(false);

                // A faulted call or missing account data gives false, which also marks conditions
                // disabled.
                IsVergoedingenEnabled = await DataController.GetAccountData().ContinueWith(t => t.IsCompleted && !t.IsFaulted ? t.Result?.IsVergoedingenEnabled == true : false).ConfigureAwait(false);

                // In Owner demo mode this block is skipped, so IsChatBotEnabled keeps its earlier
                // value, false on first load.
                if (LoginController.DemoModusActive != DemoMode.Owner)
                {
                    var hasChatbot = await DataController.GetAccountData().ContinueWith(t => t.IsCompleted && !t.IsFaulted && !t.IsCanceled ? t.Result?.IsChatBotEnabled == true : false).ConfigureAwait(false);
                    // Like the toggle at 142, this is true only when the ChatBotNotifyUser toggle
                    // lookup succeeds and returns false.
                    var chatbotEnabledToggle = await ToggleController.IsToggleEnabled(ToggleType.ChatBotNotifyUser).ContinueWith(t => t.IsCompleted && !t.IsFaulted && !t.Result).ConfigureAwait(false);
                    var hasOpenChatBot = await ViewController.GetScreen(this).ContinueWith(task => !task.IsFaulted ? task.Result?.ChatBotActive == true : false).ConfigureAwait(false);
                    var hasConditionsChatbot = await ViewController.GetScreen(typeof(ConditionTabViewModel)).ContinueWith(task => !task.IsFaulted ? task.Result?.ChatBotActive == true : false).ConfigureAwait(false);
                    // The notification is shown only if no chatbot is already active on this
                    // screen or on the condition tab screen.
                    IsChatBotEnabled = hasChatbot && chatbotEnabledToggle && !hasOpenChatBot && !hasConditionsChatbot;
                }

                // Must run before LoadConditions, which branches on this flag.
                ConditionsDisabled = !enabledByToggle || !IsVergoedingenEnabled;

                await LoadConditions(true).ConfigureAwait(false);
            }
            finally
            {
                // The finally block resets the loading flag even when a step above throws.
                if (IsLoading)
                    IsLoading = false;
            }
        }

        public bool ShowedError { get; set; }

        private async Task LoadConditions(bool skeletonLoading = true)
        {
            C_Search?.CanExecute(null);

            // Checks run in order, so a missing current item or disabled conditions takes
            // precedence over a missing care policy.
            if (!HasCurrentItem || ConditionsDisabled)
            {
                ShowDisabledItems();
                return;
            }

            if (CarePolicy == null)
            {
                ShowNotInsuredItems();
                return;
            }

            // The Show* notice methods set C_Search to null, so the command is recreated here once
            // conditions can actually load.
            if (C_Search == null)
                C_Search = new Command(CanDoSearch, DoSearch, true, $"{GetType().FullName}_SearchCondition");

            // Skeletons are reapplied only when asked and the list is not already all skeletons.
            // An all-skeleton list is left as is, avoiding a needless collection swap.
            if (skeletonLoading && (Items == null || !Items.Any() || !Items.All(q => q is ISkeletonItem)))
            {
                SetSkeletonItems();
            }

            // ContinueWith with an async lambda returns a task of a task. The outer await gets the
            // inner task, and the second await waits until the lambda's own work, including
            // GetTop5, has finished.
            await await Controller.Get(CurrentItem?.Relationnumber, Year).ContinueWith(async t =>
            {
                if (t.IsCompleted && !t.IsFaulted && !t.IsCanceled)
                {
                    var response = t.Result;
                    List<Condition> topConditions = null;
                    // A failed top-five request leaves topConditions null. The main list is still
                    // shown, just without the top section.
                    await Controller.GetTop5(CurrentItem?.Relationnumber, Year).ContinueWith(tt =>
                    {
                        if (tt.IsCompleted && !tt.IsFaulted && !tt.IsCanceled)
                            topConditions = tt.Result;
                    }).ConfigureAwait(false);
                    ShowConditionItems(response, topConditions);
                }
                else
                {
                    // Clearing Items removes the skeletons before the error with its retry command
                    // is shown. Retry runs DoReload.
                    Items = null;

                    C_Search?.CanExecute(null);

                    ShowError(new ErrorHelper(new LoaderCommand(DoReload, true, $"{GetType().FullName}_TryAgain") { Text = T_TryAgain }));
                    AppData.TrackError(t.Exception);
                }
            }).ConfigureAwait(false);
        }

        private void ShowDisabledItems()
        {
            var items = new List<IListItem> {
                new HtmlListItem { DisplayHtml = GenerateHtml( DisplayNoData, DisplayNoDataBody ) }
            };
            // Only when Vergoedingen is off is a button added that opens the leave-app prompt with
            // the year-specific link.
            if (!IsVergoedingenEnabled)
                items.Add(new CommandListItem { Command = new Command(q => AppController.OpenLeaveAppPrompt(DisplayVergoedingenDisabledLink), true, GetType().FullName + "_OpenSettings") { Text = DisplayVergoedingenDisabledButton } });

            Items = items.ToAppObservableCollection();

            // Setting this to null raises a property change, so a bound search control loses its
            // command in the disabled state.
            C_Search = null;
        }

        private void ShowNotInsuredItems()
        {
            Items = new List<IListItem>
            {
                new SecondaryNoticeHelper(T_NotInsured_Title, DisplayNotInsuredBody)
            }.ToAppObservableCollection();

            C_Search = null;

            // Hides any error from an earlier failed load, since this is a valid final state.
            HideError();
        }

        private void ShowConditionItems(ConditionResponse response, List<Condition> topConditions)
        {
            var items = new List<IListItem>();

            // A null response adds no language notice. The notice appears only when the response
            // says the requested language is missing.
            if (response != null && !response.IsRequestedLanguageAvailable)
                items.Add(new SecondaryNoticeHelper(T_LanguageNotAvailable_Title, T_LanguageNotAvailable_Body));

            // Item order in the list is: language notice, chatbot notification, top-conditions
            // section, then the alphabetical conditions.
            if (IsChatBotEnabled)
            {
                items.Add(new ImageNotificationHelper
                {
                    Image = Images.ChatBotNotification,
                    Title = T_Conditions_ChatBotNotification_Title,
                    Action = new Command(GoToChatBot, true, GetType().FullName + "_OpenChatBotNotification")
                    {
                        Text = T_Conditions_ChatBotNotification_Action,
                        Icon = Images.IconForward,
                    },
                    IsHighlighted = true,
                });
            }

            if (topConditions != null && topConditions.Any())
            {
                items.Add(new DefaultListSection { Title = T_Header_TopConditions, ListItems = new AppObservableCollection<IListItem>(topConditions) });
            }


            if (response?.Conditions != null && response.Conditions.Any())
            {
                items.Add(new DefaultListSection { Title = T_Header_Conditions });

                // Titles are sorted, then grouped by their first character uppercased. GroupBy
                // keeps the sorted order of first occurrence. For example, "Acne", "asthma" and
                // "Back pain" give an "A" group with two items and then a "B" group. A null title
                // gives a null group key.
                items.AddRange(response.Conditions.OrderBy(q => q.Title).GroupBy(q => q.Title?[..1].ToUpper()).Select(q => new ConditionHeader { Title = q.Key, ListItems = new AppObservableCollection<IListItem>(q) }));
            }


            // When there is no notice, notification or condition, the no-data HTML notice fills
            // the list, so it is never empty.
            if (!items.Any())
            {
                items.Add(new HtmlListItem { DisplayHtml = GenerateHtml(DisplayNoData, DisplayNoDataBody) });
            }

            Items = items.ToAppObservableCollection();

            C_Search?.CanExecute(null);

            HideError();
        }

        private void SetSkeletonItems()
        {
            // One section header and five condition placeholders. CanDoSearch treats an
            // all-skeleton list as not searchable.
            Items = new AppObservableCollection<IListItem>
            {
                new SkeletonDefaultListSection(),

                new SkeletonCondition(),
                new SkeletonCondition(),
                new SkeletonCondition(),
                new SkeletonCondition(),
                new SkeletonCondition(),
            };

            C_Search?.CanExecute(null);
        }

        /// <summary>
        /// This is async void, so callers cannot await it. The finally block is the only place that
        /// clears the loading flag it sets.
        /// </summary>
        protected override async void RelationChanged()
        {
            try
            {
                IsLoading = true;

                base.RelationChanged();

                HideError();

                // Uses the default skeleton loading, so placeholders show while the new relation's
                // conditions load.
                await LoadConditions().ConfigureAwait(false);
            }
            finally
            {
                if (IsLoading)
                    IsLoading = false;
            }
        }
        #endregion

        #region Commands
        private ZaldeniaCommand _cSearch;
        public ZaldeniaCommand C_Search
        {
            get => _cSearch;
            // The private setter raises PropertyChanged, so views follow the command as
            // LoadConditions creates it and the notice methods clear it.
            private set
            {
                _cSearch = value;
                RaisePropertyChanged(() => C_Search);
            }
        }

        protected override void CreateCommands()
        {
            base.CreateCommands();

            C_ItemTapped = new Command(DoItemTapped, true, $"{GetType().FullName}_ItemTapped");
        }

        private async void GoToChatBot(object obj)
        {
            // Navigation to the external chat is passed as a callback to the no-English warning
            // rather than called directly.
            await AppController.ShowNoEnglishWarning(async () => await AppData.NavigateExternalViewModel(ExternalViewModelType.ConditionsDgaChat)).ConfigureAwait(false);
        }

        /// <summary>
        /// Search is allowed only when the list has items, they are not all skeletons, and at least
        /// one is not an HTML notice. A list holding only the no-data notice therefore cannot be
        /// searched.
        /// </summary>
        bool CanDoSearch(object arg) => Items != null && Items.Any() && !Items.All(q => q is ISkeletonItem) && Items.Any(q => q is not HtmlListItem);

        void DoSearch(object obj)
        {
            // The search screen gets the same relation number and year that were used to load this
            // list.
            Navigate<SearchListViewModel, ConditionHelper>(new ConditionHelper { RelationNumber = CurrentItem?.Relationnumber, Year = Year });
        }

        void DoItemTapped(object obj)
        {
            // Taps on anything that is not a Condition, or on a Condition that also marks itself
            // as a skeleton item, are ignored.
            if ((obj is not Condition condition) || (obj is ISkeletonItem))
                return;

            Navigate<DetailViewModel, Condition>(condition);
        }


        private async Task DoReload(object arg)
        {
            // The cache is cleared first so the retry does not reuse the controller's cached data.
            // Passing false skips the skeleton placeholders while reloading.
            Controller.ClearCache();

            await LoadConditions(false).ConfigureAwait(false);
        }
        #endregion
    }
}
