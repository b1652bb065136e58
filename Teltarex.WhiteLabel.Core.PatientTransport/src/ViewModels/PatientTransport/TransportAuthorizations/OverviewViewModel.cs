/*
 * Hosts the patient transport tabs: it loads the insured relations, then creates the approved and
 * expired list tabs and feeds them the current relation's authorizations. Load may start LoadData,
 * which keeps its work in DataTask. ViewAppeared waits until DataTask exists or an error is shown,
 * awaits it, creates the two tabs once and then runs LoadAuthorizations. That method fetches
 * authorizations once and hands the same task to every tab. It runs again when the relation
 * changes or a tab asks for a reload. CanSwitchRelation is held false while loading and set back
 * to true in LoadAuthorizations' finally block.
 */
using Teltarex.WhiteLabel.Core.BL.API;
using Teltarex.WhiteLabel.Core.Holders;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.Attributes;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Teltarex.WhiteLabel.Core.ViewModels.PatientTransport.Common;
using Zaldenia.Core.Attributes;
using Zaldenia.Core.Commands;
using Zaldenia.Core.ViewModels.Contracts;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using System;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.Controllers.Data;
using Teltarex.WhiteLabel.Core.Controllers.Exceptions;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.ViewModels.PatientTransport.Contracts;
using Zaldenia.Core.BL.Contracts;

namespace Teltarex.WhiteLabel.Core.ViewModels.PatientTransport.TransportAuthorizations
{
    [ExternalViewModel(ExternalViewModelType.TransportAuthorization)]
    public class OverviewViewModel
        : BaseRelationViewModel<PatientTransportInsured, PatientTransportRelationHolder>
            , ITabViewModel
            , ITransportAuthorizationViewModel
    {
        // Properties

        #region ITabViewModel
        public string GroupName => "PatientTransportTabs";

        public IMvxViewModel SelectedTab { get; set; }

        public void OnTabSwitched(TabViewModelAttribute selectedTabAttribute)
        {

        }
        #endregion

        /// <summary>
        /// Stores if the viewModel already has tabs
        /// </summary>
        private bool _hasTabs = false;

        /// <summary>
        /// Holds the running or finished relation fetch; LoadData returns it instead of fetching
        /// again, and DoReload clears it to force a new fetch.
        /// </summary>
        private Task DataTask { get; set; }

        /// <summary>
        /// Null until ShowInitialViewModels has created the tabs, so authorization loads before
        /// then reach no tab.
        /// </summary>
        private List<BaseListViewModel> TabViewModels { get; set; }

        private PatientTransportController Controller => GetService<PatientTransportController>();

        protected override bool ShowProfile => true;

        /// <summary>
        /// The latest authorization reload, kept so overlapping reload requests share it.
        /// </summary>
        private Task ReloadAuthorizationsTask { get; set; }

        #region Methods

        protected override async Task Load()
        {
            // IsLoading is cleared in ShowInitialViewModels, not here.
            this.IsLoading = true;
            CanSwitchRelation = false;
            await base.Load();

            // Guest users in demo mode never get the request command, and the account must also
            // have patient transport requests enabled.
            if (LoginController.DemoModusActive != DemoMode.GuestUser && await AccountHasRequestEnabled())
            {
                C_Request = new Command(DoRequest, true, this.GetType().FullName + "_Request")
                {
                    Text = T_Request,
                };
            }
            
            // A faulted toggle check yields false here instead of throwing, which leads to the
            // disabled error branch.
            if (await ToggleController
                    .IsToggleEnabled(ToggleType.PatientTransport)
                    .ContinueWith(t => t.IsCompleted && !t.IsFaulted && !t.Result))
            {
                await LoadData();
            }
            else
            {
                ShowError(
                    new ErrorHelper(
                        title: T_Disabled_Title,
                        body: T_Disabled_Body,
                        showImage: true));
            }
        }

        /// <summary>
        /// Reloads authorizations for the newly selected relation after the base class has handled
        /// the change.
        /// </summary>
        protected override async void RelationChanged()
        {
            base.RelationChanged();
            await LoadAuthorizations();
        }

        private Task LoadData()
        {
            // Repeated calls share one fetch until DoReload clears DataTask.
            if (DataTask != null)
                return DataTask;

            return DataTask = Task.Run(
                async () =>
                {
                    // The holder is reset to its defaults before the fetch starts.
                    RelationHolder.ResetDefault();
                    await RelationHolder
                            .FetchData()
                            .ContinueWith(
                                t =>
                                {
                                    // On success the relations are copied to an array, the current
                                    // item is chosen from them and any earlier error is hidden.
                                    if (t.IsCompleted && !t.IsFaulted)
                                    {
                                        Relations = t.Result.ToArray();

                                        SetCurrentItem();
                                        HideError();
                                    }
                                    else
                                    {
                                        AppData.TrackError(t.Exception);
                                        
                                        // A DataNotLoadedException gets the specific no-insured
                                        // message and any other failure a default error; both
                                        // offer a retry that runs DoReload.
                                        if (Utils.GetException(t.Exception) is DataNotLoadedException)
                                        {
                                            LoaderCommand reloadCommand = new LoaderCommand(DoReload, true, GetType().FullName + "_TryAgain")
                                            {
                                                Text = T_TryAgain,
                                            };

                                            ShowError(new ErrorHelper(
                                                          title: T_NoInsured_Title,
                                                          body: T_NoInsured_Body,
                                                          showImage: true,
                                                          command: reloadCommand));
                                        }
                                        else
                                        {
                                            LoaderCommand reloadCommand = new LoaderCommand(DoReload, true, GetType().FullName + "_TryAgain")
                                            {
                                                Text = T_TryAgain,
                                            };
                                            ShowError(new ErrorHelper(command: reloadCommand));
                                        }
                                    }
                                });
                });
        }

        public async Task LoadAuthorizations()
        {
            if (!HasCurrentItem)
                return;

            // Relation switching stays off until the finally block, so it is turned back on even
            // if the fetch throws.
            CanSwitchRelation = false;

            try
            {
                if (CurrentItem.CanViewAuthorizations)
                {
                    // One controller call serves all tabs: each tab receives the same task and is
                    // started on the thread pool without being awaited.
                    var task = Controller.GetAuthorizations(CurrentItem.Relationnumber);

                    TabViewModels?.ForEach(tab => System.Threading.Tasks.Task.Run(() => tab.LoadAuthorizations(CurrentItem, task)));

                    // The task is awaited here only to record a fault; the results are consumed by
                    // the tabs.
                    await task.ContinueWith(
                        t =>
                        {
                            if (t.IsFaulted)
                            {
                                AppData.TrackError(t.Exception);
                            }
                        });
                }
                else
                {
                    // Relations without viewing rights get the cannot-view state in every tab
                    // instead of a fetch.
                    TabViewModels?.ForEach(tab => tab.ShowCanNotViewAuthorizations(CurrentItem));
                }
            }
            finally
            {
                CanSwitchRelation = true;
            }
        }
        
        public override async void ViewAppeared()
        {
            // Tabs are set up before base.ViewAppeared runs.
            await ShowInitialViewModels();
            base.ViewAppeared();
        }

        private async Task ShowInitialViewModels()
        {
            // Polls every 50 ms until LoadData has started or an error is showing; if neither
            // happens, the loop keeps polling.
            while (DataTask == null && !HasError)
            {
                await Task.Delay(50);
            }

            if (DataTask != null) await DataTask;

            // _hasTabs stops a second call, such as the one from DoReload, from creating the tabs
            // again; in either early exit only IsLoading is cleared.
            if (HasError || _hasTabs)
            {
                IsLoading = false;
                return;
            }

            _hasTabs = true;
            // Both tabs get DoReloadAuthorizations, so their reload requests go through the shared
            // guard there.
            ApprovedListViewModel approved = new ApprovedListViewModel(DoReloadAuthorizations);
            ExpiredListViewModel expired = new ExpiredListViewModel(DoReloadAuthorizations);
            await NavigationService.Navigate(approved);
            await NavigationService.Navigate(expired);

            // The list is assigned after both navigations and keeps the same order.
            TabViewModels = new List<BaseListViewModel>()
            {
                approved,
                expired
            };

            IsLoading = false;

            // Authorizations load only now, once the tabs exist to receive them.
            await LoadAuthorizations();
        }

        private async Task<bool> AccountHasRequestEnabled()
        {
            // False for a failed or canceled account fetch or for null account data; otherwise the
            // account's request flag decides.
            return await GetService<DataController>()
                .GetAccountData()
                .ContinueWith(
                    t =>
                    {
                        if (t.IsCompleted && !t.IsFaulted && !t.IsCanceled)
                        {
                            AccountData accountData = t.Result;
                            return accountData != null && accountData.IsRequestPatientTransportEnabled;
                        }

                        return false;
                    });
        }

        #endregion

        #region Localizations

        [Zaldenia.Core.Attributes.Translate("TransportAuthorizations_Overview_Disabled_Title")]
        public string T_Disabled_Title { get; private set; }
        [Zaldenia.Core.Attributes.Translate("TransportAuthorizations_Overview_Disabled_Body")]
        public string T_Disabled_Body { get; private set; }
        [Zaldenia.Core.Attributes.Translate("TransportAuthorizations_Overview_NoInsured_Title")]
        public string T_NoInsured_Title { get; private set; }
        [Zaldenia.Core.Attributes.Translate("TransportAuthorizations_Overview_NoInsured_Body")]
        public string T_NoInsured_Body { get; private set; }

        [Zaldenia.Core.Attributes.Translate("TransportAuthorizations_Overview_Request")]
        public string T_Request { get; private set; }

        public ZaldeniaCommand C_Request
        {
            get => _cRequest;
            private set
            {
                _cRequest = value;
                RaisePropertyChanged(nameof(C_Request));
            }
        }

        private ZaldeniaCommand _cRequest;

        private void DoRequest(object obj)
        {
            // Works as a toggle: when a RequestViewModel is already open it is closed instead of a
            // second one being opened.
            if (NavigationService.GetViewModel<RequestViewModel>() != null)
            {
                NavigationService.Close<RequestViewModel>();
                return;
            }

            // The navigation runs as the callback given to AppController.ShowNoEnglishWarning.
            AppController.ShowNoEnglishWarning(
                async () =>
                {
                    
                    Navigate<RequestViewModel>();
                });
        }
        #endregion

        protected override string GenerateNeedsDisplayKey()
        {
            try
            {
                // Same key rule as the detail view: this type's name becomes
                // PatientTransport_TransportAuthorizations_OverviewViewModel, and any exception is
                // tracked and gives null.
                string fullName = this.GetType().FullName;
                const string vmSub = "ViewModels";
                string sub = fullName?.Substring(fullName.IndexOf(vmSub, StringComparison.Ordinal) + vmSub.Length + 1);
                return sub?.Replace(".", "_");
            }
            catch (Exception e)
            {
                AppData.TrackError(e);
                return null;
            }
        }

        private async Task DoReload(object arg)
        {
            // DataTask must be cleared first, or LoadData would return the old finished task; the
            // controller and holder caches are cleared before the new fetch.
            DataTask = null;
            CanSwitchRelation = false;
            Controller.ClearCache();
            RelationHolder.ClearCache();
            await LoadData();
            // When the tabs already exist, ShowInitialViewModels returns early and clears only
            // IsLoading.
            await ShowInitialViewModels();
        }

        private Task DoReloadAuthorizations(object arg)
        {
            // A reload still running is returned as is, so requests from both tabs share one run:
            // a second pull while the first is in flight starts nothing new.
            Task reloadTask = ReloadAuthorizationsTask;
            if (reloadTask != null && !reloadTask.IsCompleted)
                return ReloadAuthorizationsTask;

            // ClearAuthorizations is called with the current relation number, or null without a
            // current item, before the new run starts.
            Controller.ClearAuthorizations(CurrentItem?.Relationnumber);

            return ReloadAuthorizationsTask = reloadTask = Task.Run(LoadAuthorizations);
        }
    }

}
