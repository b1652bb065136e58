/*
 * Shows one transport authorization as a list of labelled rows and, when the account allows
 * requests, offers an edit action. Prepare takes the authorization, either directly or from a
 * helper that also carries the insured's name, and sets the title. Load then builds the edit
 * command and the rows from CurrentItem. GetItems is the only place that turns CurrentItem into
 * rows, so both Load and LoadAuthorizations call it after CurrentItem is set. LoadAuthorizations
 * fetches the selected relation's authorizations again and swaps in the fresh copy whose
 * authorization number matches the current one.
 */
using Teltarex.WhiteLabel.Core.BL.API;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.Controllers.Data;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.Holders;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.BL.List;
using Zaldenia.Core.Commands;
using Zaldenia.Core.ViewModels.Contracts;
using MvvmCross.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.API.Requests;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.ViewModels.PatientTransport.Contracts;

namespace Teltarex.WhiteLabel.Core.ViewModels.PatientTransport.TransportAuthorizations
{
    public class DetailViewModel
        : ListDetailViewModel<IListItem, TransportAuthorization>
        , IMvxViewModel<TransportAuthorizationHelper>
        , ITransportAuthorizationViewModel
    {
        // Properties
        
        public string InsuredName
        {
            get => _insuredName;
            // The change notice is raised on every set, even when the value is unchanged.
            set { _insuredName = value; RaisePropertyChanged(nameof(InsuredName)); }
        }
        private string _insuredName;

        /// <summary>
        /// Resolved through GetService on each access instead of being stored, so both reflect what
        /// the service and the holder hold at that moment; SelectedRelation supplies the relation
        /// number for edit requests and refetches.
        /// </summary>
        private PatientTransportController Controller => GetService<PatientTransportController>();
        private PatientTransportInsured SelectedRelation => GetService<PatientTransportRelationHolder>().SelectedRelation;

        protected override bool ShowProfile => true;

        // Methods

        public void Prepare(TransportAuthorizationHelper parameter)
        {
            // A null Insured leaves InsuredName null instead of throwing.
            InsuredName = parameter.Insured?.Name;

            // Without an authorization, CurrentItem and Title keep their previous values.
            if (parameter.Authorization != null)
            {
                Prepare(parameter.Authorization);
            }
        }

        public override void Prepare(TransportAuthorization parameter)
        {
            base.Prepare(parameter);
            // The parameter must not be null, because its Description is read here after
            // base.Prepare.
            this.Title = parameter.Description;
        }

        #region CommandInfo
        protected override async Task Load()
        {
            await base.Load();

            // C_Edit is only created when the account check returns true; otherwise it keeps its
            // previous value, which is null on a fresh instance.
            if (await AccountHasRequestEnabled())
            {
                C_Edit = new Command(DoEdit, true, this.GetType().FullName + "_Edit")
                {
                    Text = T_Edit
                };
            }

            // Rows are built after base.Load has completed, from whatever CurrentItem is at that
            // point.
            Items = GetItems()?.ToAppObservableCollection();
        }

        private IEnumerable<IListItem> GetItems()
        {
            // With no current item the sequence is empty, which gives an empty collection rather
            // than null.
            if (!HasCurrentItem)
                yield break;

            // The warning notice is the only optional row and, when present, comes first; its
            // title is formatted with the display end date.
            if (CurrentItem.Status == AuthorizationStatus.AlmostExpired)
                yield return new NoticeHelper(NoticeType.Warning, string.Format(T_AlmostExpired_Title, CurrentItem.DisplayEndDate), T_AlmostExpired_Body);

            // Each row puts the translated label in Title and the shown value in Id; these seven
            // rows always follow in this order.
            yield return new BaseListItem()
            {
                Title = T_StartDate,
                Id = CurrentItem.DisplayStartDate,
            };

            yield return new BaseListItem()
            {
                Title = T_EndDate,
                Id = CurrentItem.DisplayEndDate,
            };

            yield return new BaseListItem()
            {
                Title = T_Description,
                Id = CurrentItem.Description,
            };

            yield return new BaseListItem()
            {
                Title = T_ZipCodeFrom,
                Id = CurrentItem.ZipCodeFrom,
            };

            yield return new BaseListItem()
            {
                Title = T_ZipCodeTo,
                Id = CurrentItem.ZipCodeTo,
            };

            // The boolean is shown as the translated yes or no text.
            yield return new BaseListItem()
            {
                Title = T_RoundTrip,
                Id = CurrentItem.IsRoundTrip ? T_Yes : T_No,
            };

            yield return new BaseListItem()
            {
                Title = T_PerformanceCode,
                Id = CurrentItem.PerformanceCode,
            };
        }

        private async Task<bool> AccountHasRequestEnabled()
        {
            // The continuation reads Result only when the task is completed and neither faulted
            // nor canceled, so a failed or canceled account fetch yields false instead of
            // throwing, as does null account data.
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

        [Zaldenia.Core.Attributes.Translate("TransportAuthorizations_Detail_AlmostExpired_Title")]
        public string T_AlmostExpired_Title { get; private set; }
        [Zaldenia.Core.Attributes.Translate("TransportAuthorizations_Detail_AlmostExpired_Body")]
        public string T_AlmostExpired_Body { get; private set; }
        [Zaldenia.Core.Attributes.Translate("TransportAuthorizations_Detail_StartDate")]
        public string T_StartDate { get; private set; }
        [Zaldenia.Core.Attributes.Translate("TransportAuthorizations_Detail_EndDate")]
        public string T_EndDate { get; private set; }
        [Zaldenia.Core.Attributes.Translate("TransportAuthorizations_Detail_Description")]
        public string T_Description { get; private set; }
        [Zaldenia.Core.Attributes.Translate("TransportAuthorizations_Detail_ZipCodeFrom")]
        public string T_ZipCodeFrom { get; private set; }
        [Zaldenia.Core.Attributes.Translate("TransportAuthorizations_Detail_ZipCodeTo")]
        public string T_ZipCodeTo { get; private set; }
        [Zaldenia.Core.Attributes.Translate("TransportAuthorizations_Detail_RoundTrip")]
        public string T_RoundTrip { get; private set; }
        [Zaldenia.Core.Attributes.Translate("TransportAuthorizations_Detail_PerformanceCode")]
        public string T_PerformanceCode { get; private set; }
        [Zaldenia.Core.Attributes.Translate("TransportAuthorizations_Detail_NumberOfRides")]
        public string T_NumberOfRides { get; private set; }
        [Zaldenia.Core.Attributes.Translate("TransportAuthorizations_Detail_Edit")]
        public string T_Edit { get; private set; }

        public ZaldeniaCommand C_Edit
        {
            get => _cEdit;
            private set
            {
                _cEdit = value;
                RaisePropertyChanged(nameof(C_Edit));
            }
        }

        private ZaldeniaCommand _cEdit;

        private void DoEdit(object obj)
        {
            if (!HasCurrentItem)
                return;
            
            // The navigation is handed to AppController.ShowNoEnglishWarning as a callback instead
            // of being run directly.
            AppController.ShowNoEnglishWarning(
                async () =>
                {
                    
                    Navigate<EditViewModel, EditRequest>(
                        new EditRequest
                        {
                            AuthorizationNumber = CurrentItem.AuthorizationNumber,
                            RelationNumber = SelectedRelation?.Relationnumber,
                        });
                });
        }

        protected override string GenerateNeedsDisplayKey()
        {
            try
            {
                // Keeps the part of the full type name after the first "ViewModels." and swaps
                // dots for underscores:
                // Teltarex.WhiteLabel.Core.ViewModels.PatientTransport.TransportAuthorizations.DetailViewModel
                // becomes PatientTransport_TransportAuthorizations_DetailViewModel. Any exception
                // is tracked and yields null.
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

        public async Task LoadAuthorizations()
        {
            // A current item is required because the match below uses its authorization number.
            if (!this.HasCurrentItem)
                return;
            
            await Controller
                .GetAuthorizations(SelectedRelation?.Relationnumber)
                .ContinueWith(
                    t =>
                    {
                        // A faulted fetch is only tracked; CurrentItem and Items stay as they
                        // were.
                        if (t.IsFaulted)
                        {
                            AppData.TrackError(t.Exception);
                            return;
                        }

                        // The first authorization with the same number wins; no match, or a null
                        // result, leaves the view unchanged.
                        TransportAuthorization authorization = t.Result?.FirstOrDefault(authorization => authorization.AuthorizationNumber == CurrentItem.AuthorizationNumber);
                        if (authorization == null)
                            return;

                        CurrentItem = authorization;
                        // Rows are rebuilt because they are derived from CurrentItem.
                        Items = GetItems()?.ToAppObservableCollection();
                    });
        } 
        #endregion
    }

}
