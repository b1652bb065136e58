using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Api.Contracts;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Contracts;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.Holders;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Zaldenia.Core.Attributes;
using Zaldenia.Core.Commands;
using static Zaldenia.Core.Modules;
using Zaldenia.Core.ViewModels.Contracts;
using MvvmCross.ViewModels;

namespace Teltarex.WhiteLabel.Core.ViewModels.Insurance.Common
{
    #region Activity

    public abstract class
        BaseSubTabWrapperViewModel : DetailViewModel<PolicyInsured>, ITabLogging
    {
        #region Variables / Properties

        /// <summary>
        /// Return the group name which is needed by the feature toggle
        /// </summary>
        public abstract string GroupName { get; }

        /// <summary>
        /// Returns a list of task to be executed when the tab.
        /// The main idea is just to return a list.
        /// </summary>
        /// <returns></returns>
        protected abstract IEnumerable<Task> GetTabTasks();

        /// <summary>
        /// Returns true if the user has already seen the next year
        /// </summary>
        /// <returns></returns>
        protected abstract bool HasSeenNextYear();

        /// <summary>
        /// Gets a new instance of Seen next year
        /// </summary>
        /// <returns></returns>
        protected abstract SeenNextYear GetNewSeenNextYear();

        /// <summary>
        /// Internal use for the abstract task method, is used to determine if the next year is currently active
        /// </summary>
        protected bool NextYearActive { get; set; }

        /// <summary>
        /// Gets an instance of the Insurance module
        /// </summary>
        protected global::Teltarex.WhiteLabel.Core.Insurance Module => global::Teltarex.WhiteLabel.Core.Insurance.Instance;

        /// <summary>
        /// Gets an instance of the InsuranceRelationHolder
        /// </summary>
        protected InsuranceRelationHolder Holder => GetService<InsuranceRelationHolder>();

        /// <summary>
        /// Gets the policy
        /// </summary>
        protected Policy Policy { get; private set; }

        /// <summary>
        /// Validation boolean to check if load is called
        /// </summary>
        protected bool LoadCalled { get; set; }

        /// <summary>
        /// The next year, is used to validate if NewText must be displayed
        /// </summary>
        protected int NextYear { get; }

        private string _displayNextYearNewText;

        private bool _hasTabs;

        /// <summary>
        /// A new string will be displayed when this text is not null, that way we can determain if we need to display next year is new.
        /// </summary>
        public string DisplayNextYearNewText
        {
            get => _displayNextYearNewText;
            set
            {
                _displayNextYearNewText = value;
                RaisePropertyChanged(() => DisplayNextYearNewText);
                // DisplayNextYearNew is derived from this text, so both properties must be raised
                // together.
                RaisePropertyChanged(() => DisplayNextYearNew);
            }
        }

        /// <summary>
        /// When true the next year label will be displayed
        /// </summary>
        public bool DisplayNextYearNew => !String.IsNullOrWhiteSpace(DisplayNextYearNewText);

        /// <summary>
        /// When true the current year should be displayed
        /// </summary>
        protected bool HasCurrentYear => Policy?.ShowCurrentYear ?? false;

        /// <summary>
        /// When true the next year should be displayed
        /// </summary>
        protected bool HasNextYear => Policy?.ShowNextYear ?? false;

        /// <summary>
        /// When true both years should be displayed (HasCurrentYear && HasNextYear)
        /// </summary>
        public bool HasBothYears => HasCurrentYear && HasNextYear;

        /// <summary>
        /// Task control that is used to manage the initial load data
        /// </summary>
        protected Task DataTask { get; set; }

        /// <summary>
        /// Could be used to determaine what tab is the active tab.
        /// </summary>
        public IMvxViewModel SelectedTab { get; set; }

        #endregion

        #region Constructor

        public BaseSubTabWrapperViewModel()
        {
            // NextYear is fixed when the instance is created, as the Dutch local year plus one.
            NextYear = AppData.GetDutchDateTime().Year + 1;
            // Removing the handler before adding it keeps exactly one subscription, even when the
            // constructor and ViewAppearing both run.
            Holder.OnSelectedRelationChanged -= SelectedRelationChanged;
            Holder.OnSelectedRelationChanged += SelectedRelationChanged;
        }
        #endregion

        #region Override Methods

        /// <summary>
        /// Every time the tab is the active tab, this method will be called.
        /// </summary>
        public virtual void OnTabSwitched(TabViewModelAttribute selectedTabAttribute)
        {
        }

        /// <inheritdoc />
        public override void ViewAppearing()
        {
            base.ViewAppearing();
            // The handler is removed in ViewDisappeared, so it is attached again each time the
            // view appears.
            Holder.OnSelectedRelationChanged -= SelectedRelationChanged;
            Holder.OnSelectedRelationChanged += SelectedRelationChanged;

            var number = Holder?.SelectedRelation?.Relationnumber;
            // Runs only once Load has started. A relation picked while this view was hidden is
            // caught here, because CurrentItem still holds the old relation.
            if (LoadCalled && !String.IsNullOrWhiteSpace(number))
            {
                if (CurrentItem?.Relationnumber != number)
                {
                    RelationChanged();
                }
            }
        }

        protected override async Task Load()
        {
            LoadCalled = true;
            // DataTask is assigned before it is awaited, so ShowInitialViewModels, which polls for
            // a non-null DataTask, can await the same load.
            DataTask = Task.Run(DoLoadData);
            await DataTask;
        }

        protected virtual async Task DoLoadData()
        {
            await base.Load();
            // A faulted or cancelled fetch leaves Policy unchanged. On a first load it stays null,
            // so HasBothYears is false and no New badge is shown.
            await Holder.FetchPolicy().ContinueWith(t =>
            {
                if (t.IsCompleted && !t.IsFaulted && !t.IsCanceled)
                {
                    Policy = t.Result;
                }
            });
            RelationChanged();
            _isLoaded = true;
        }

        /// <inheritdoc />
        public override async void ViewAppeared()
        {
            await ShowInitialViewModels();
            base.ViewAppeared();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Ensures that the tabs are initialized properly
        /// </summary>
        protected async Task ShowInitialViewModels()
        {
            // Wait until the load has been started
            while (DataTask == null)
            {
                await Task.Delay(50);
            }

            //load or wait for load to finish
            await DataTask;

            if (_hasTabs)
            {
                //already opened
                return;
            }

            // The flag is set before the tab tasks are awaited, so an overlapping call returns
            // early instead of opening the tabs twice. ViewDestroy resets it.
            _hasTabs = true;
            await Task.WhenAll(GetTabTasks());

            // If there was no tab 1 yet we should raise the property again to make sure
            await RaisePropertyChanged(() => DisplayNextYearNewText);
            await RaisePropertyChanged(() => DisplayNextYearNew);
        }

        private bool _isLoaded;

        /// <summary>
        /// This method is called when the main relation is changed
        /// </summary>
        private void RelationChanged()
        {
            CurrentItem = Holder?.SelectedRelation;
            UpdateSeeNextYear();
        }

        protected void UpdateSeeNextYear()
        {
            // The badge appears only when both years are shown and the next year is not yet seen.
            // If the next-year view is already active, it is recorded as seen and the badge is
            // cleared instead.
            if (HasBothYears && !HasSeenNextYear())
            {
                if (NextYearActive)
                {
                    MarkNextYearAsSeen();
                    return;
                }

                DisplayNextYearNewText = T_New;
                return;
            }

            DisplayNextYearNewText = null;
        }

        /// <summary>
        /// Command that inform that the tab is switched to this tab.
        /// </summary>
        public ZaldeniaCommand C_LogTabSwitched { get; set; }

        protected override void CreateCommands()
        {
            base.CreateCommands();
            // Executing the command does nothing. Its identifier is the concrete type name with
            // "_SwitchedTab" appended, so each subclass gets a distinct identifier.
            C_LogTabSwitched = new Command(obj => { }, true, GetType().FullName + "_SwitchedTab");
        }

        /// <summary>
        /// This method will mark the next year as seen
        /// </summary>
        private void MarkNextYearAsSeen()
        {
            var seen = GetNewSeenNextYear();
            if (seen != null)
            {
                // A null result from GetNewSeenNextYear skips the save, but the badge is still
                // cleared.
                global::Zaldenia.Core.Modules.Database.SaveItem<SeenNextYear>(seen);
            }

            DisplayNextYearNewText = null;
        }

        #endregion

        #region Translations

        [Translate("Common_New")] public string T_New { get; private set; }

        #endregion

        #region Event Handler

        /// <summary>
        /// This method will be called when the selected relation changed in the holder
        /// </summary>
        private void SelectedRelationChanged(object sender, ChangedEventArgs<PolicyInsured> e)
        {
            // Before Load has been called there is no data to refresh, so relation changes are
            // ignored.
            if (LoadCalled)
            {
                //visible, let's watch out for some changes!
                RelationChanged();
            }
        }

        #endregion

        /// <inheritdoc />
        public override void ViewDisappeared()
        {
            base.ViewDisappeared();
            // While hidden, relation changes are not followed. ViewAppearing compares relation
            // numbers to catch up.
            Holder.OnSelectedRelationChanged -= SelectedRelationChanged;
        }

        /// <inheritdoc />
        public override void ViewDestroy(bool viewFinishing = true)
        {
            base.ViewDestroy(viewFinishing);
            // Clearing the flag lets a recreated view open its tabs again.
            _hasTabs = false;
            Holder.OnSelectedRelationChanged -= SelectedRelationChanged;
        }
        
        protected override string GenerateNeedsDisplayKey()
        {
            try
            {
                var name = GetType().FullName;
                var breakKeyword = "ViewModels";
                // The key is the type name after "ViewModels.", with dots turned into underscores.
                // For example, "X.ViewModels.Insurance.Check.Foo" becomes "Insurance_Check_Foo".
                // The +1 skips the dot after the keyword. Any exception is tracked, and null is
                // returned.
                return name?.Substring(name.IndexOf(breakKeyword, StringComparison.Ordinal) + breakKeyword.Length + 1)
                    .Replace(".", "_");
            }
            catch (Exception exception)
            {
                AppData.TrackError(exception);
                return null;
            }
        }
    }

    #endregion
}
