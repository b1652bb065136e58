using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.Attributes;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Api.Contracts;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Teltarex.WhiteLabel.Core.Contracts;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.Holders;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Zaldenia.Core.Attributes;
using Zaldenia.Core.ViewModels.Contracts;
using Microsoft.Maui.Devices;
using MvvmCross.ViewModels;

namespace Teltarex.WhiteLabel.Core.ViewModels.Insurance
{
    [ExternalViewModel(ExternalViewModelType.InsuranceOverview)]
    [TabViewModel(1, false, null, TabIconName = "IconTabBarInsurance", TabSelectedIconName = "IconTabBarInsuranceSelected")]
    public class OverviewViewModel : BaseRelationViewModel<PolicyInsured, InsuranceRelationHolder>, ITabLogging
    {
        /// <summary>
        /// Keep track of whether the tab view models were already created
        /// </summary>
        private bool _hasTabs;

        #region Properties
        /// <summary>
        /// If the data should be loaded on construct
        /// </summary>
        protected override bool RequireData => false;

        /// <summary>
        /// If the relation profile should be shown
        /// </summary>
        protected override bool ShowProfile => true;

        /// <summary>
        /// Defines whether the current view model should show as demo modus
        /// </summary>
        public override bool DemoModusActive => LoginController.DemoModusActive == DemoMode.PreLogin;

        /// <summary>
        /// The task that got the policies
        /// </summary>
        private Task DataTask { get; set; }

        /// <summary>
        /// The insurances
        /// </summary>
        private Policy Policy { get; set; }

        /// <summary>
        /// Gets the name of the group when creating tab view models
        /// </summary>
        public string GroupName => "InsuranceOverViewTabs";

        /// <summary>
        /// Gets the selected view model
        /// </summary>
        public IMvxViewModel SelectedTab { get; set; }

        /// <summary>
        /// When a tab is switched
        /// </summary>
        public void OnTabSwitched(TabViewModelAttribute selectedTabAttribute)
        {

        }
        #endregion

        #region Commands
        /// <summary>
        /// The command to try loading again
        /// </summary>
        private async Task DoReload(object arg)
        {
            // Reset current data
            DataTask = null;
            // Both the shared policy task and the holder's cached policy are dropped; otherwise
            // LoadData would return the old result.
            RelationHolder.ClearCache();

            // Fetch items again
            await LoadData();
            // Also creates the tabs if the first load failed and left none.
            await ShowInitialViewModels();
        }
        #endregion

        /// <summary>
        /// Load data
        /// </summary>
        protected override async Task Load()
        {
            IsLoading = true;
            try
            {
                await base.Load();
                await LoadData();
            }
            finally
            {
                IsLoading = false;
            }
        }

        /// <summary>
        /// Load the data
        /// </summary>
        private Task LoadData()
        {
            // Don't load it twice
            if (DataTask != null)
            {
                // Concurrent callers share the one in-flight or completed task, so the policy is
                // fetched once per view model until DoReload resets it.
                return DataTask;
            }

            // Start getting the policy
            return DataTask = Task.Run(async () =>
            {
                await RelationHolder.FetchPolicy().ContinueWith(t =>
                {
                    // Both a failed fetch and a null result show the retry error rather than an
                    // empty overview.
                    if (t.IsCompleted && !t.IsFaulted && t.Result != null)
                    {
                        Policy = t.Result;
                        // Relations becomes null when the policy has no insured list.
                        Relations = t.Result.Insured?.ToArray();
                        SetCurrentItem();
                        HideError();
                    }
                    else
                    {
                        ShowError(new ErrorHelper(new LoaderCommand(DoReload, true, GetType().FullName + "_TryAgain") { Text = T_TryAgain }, null, null, true));
                    }
                });
            });
        }

        /// <summary>
        /// The relation was changed
        /// </summary>
        protected override void RelationChanged()
        {
            base.RelationChanged();
            CanSwitchRelation = true;
        }

        /// <summary>
        /// Let the main model know that the view appeared
        /// </summary>
        public override async void ViewAppeared()
        {
            // On Android this can fire while another tab is showing. The early return keeps tabs
            // from being built until this tab is actually selected.
            if (DeviceInfo.Platform == DevicePlatform.Android)
            {
                var mainViewModel = NavigationService.GetViewModel<MainViewModel>();
                if (mainViewModel != null && mainViewModel.SelectedTab != this)
                {
                    return;
                }
            }

            await ShowInitialViewModels();
            base.ViewAppeared();
        }

        /// <summary>
        /// Show the initial view models
        /// </summary>
        private async Task ShowInitialViewModels()
        {
            // Polls every 50 ms until Load has started the data task, because ViewAppeared can run
            // before Load.
            while (DataTask == null)
            {
                await Task.Delay(50);
            }

            await DataTask;

            // _hasTabs ensures the three tab view models are only navigated to once; on error they
            // are skipped until a reload succeeds.
            if (HasError || _hasTabs)
            {
                return;
            }

            _hasTabs = true;
            await Task.WhenAll(new List<Task>
                {
                    NavigationService.Navigate<PolicyTabViewModel>(),
                    NavigationService.Navigate<OwnRiskTabViewModel>(),
                    NavigationService.Navigate<ConditionTabViewModel>()
                });

            // Relation switching is only enabled once the tabs exist.
            CanSwitchRelation = true;
        }
        
        #region Tab logging
        public Zaldenia.Core.Commands.ZaldeniaCommand C_LogTabSwitched { get; set; }

        /// <summary>
        /// When commands need to be created
        /// </summary>
        protected override void CreateCommands()
        {
            base.CreateCommands();

            C_LogTabSwitched = new Command(q => { }, true, GetType().FullName + "_SwitchedTab");
        }
        #endregion

        /// <summary>
        /// Get the display key of the current model
        /// </summary>
        protected override string GenerateNeedsDisplayKey()
        {
            try
            {
                // Takes the type name after "ViewModels." and turns dots into underscores, e.g.
                // "...ViewModels.Insurance.OverviewViewModel" becomes
                // "Insurance_OverviewViewModel". If "ViewModels" is absent, IndexOf returns -1 and
                // the substring starts at offset 10 instead of failing.
                return GetType().FullName?.Substring(GetType().FullName.IndexOf("ViewModels", StringComparison.Ordinal) + "ViewModels".Length + 1).Replace(".", "_");
            }
            catch (Exception e)
            {
                AppData.TrackError(e);
            }

            // Null is returned whenever the key cannot be computed.
            return null;
        }
    }
}
