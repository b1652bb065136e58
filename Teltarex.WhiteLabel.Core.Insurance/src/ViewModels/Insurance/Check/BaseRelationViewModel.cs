using System;
using System.Linq;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.Holders;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.Commands;

namespace Teltarex.WhiteLabel.Core.ViewModels.Insurance.Check
{
    /// <summary>
    /// Base of the yearly check's year screens: the policy of the check (CheckRelationHolder), the
    /// insured person chosen there, the not-insured texts and a footer command that shows once the
    /// list holds real rows.
    /// </summary>
    public abstract class BaseRelationViewModel : BaseRelationViewModel<PolicyInsured, CheckRelationHolder>
    {
        private ZaldeniaCommand _footer;

        /// <summary>
        /// The policy of the check; null until LoadData has run, and after a failed load.
        /// </summary>
        protected Policy Policy { get; private set; }

        /// <summary>
        /// The command of the footer button; null while the list is loading or shows an error.
        /// </summary>
        public ZaldeniaCommand Footer
        {
            get => _footer;
            private set
            {
                _footer = value;
                RaisePropertyChanged();
                RaisePropertyChanged(nameof(HasFooter));
            }
        }

        public bool HasFooter => Footer != null;

        /// <summary>
        /// The command the footer button runs (for example to the next step of the check).
        /// </summary>
        protected abstract ZaldeniaCommand FooterCommand { get; }

        protected override async Task Load()
        {
            await base.Load();

            try
            {
                IsLoading = true;
                await LoadData();
            }
            finally
            {
                IsLoading = false;
                CanSwitchRelation = true;
                UpdateFooter();
            }
        }

        /// <summary>
        /// Fetches the policy of the check and selects its insured person (the one chosen before,
        /// else the signed-in user). A failure shows the error with a retry.
        /// </summary>
        protected virtual async Task LoadData()
        {
            if (Items == null || !Items.Any() || !Items.All(q => q is ISkeletonItem))
                SetSkeletonItems();

            var policy = await RelationHolder.FetchPolicy();

            if (policy?.Insured?.Any() != true)
            {
                // A failed fetch stays cached in the holder; it is dropped so the retry asks again.
                RelationHolder.PolicyTask = null;
                Policy = null;
                ShowError(new ErrorHelper(new LoaderCommand(DoReload, true, $"{GetType().FullName}_TryAgain") { Text = T_TryAgain }));
                return;
            }

            Policy = policy;
            Relations = policy.Insured.ToArray();

            // A relation chosen on another check screen is kept when this policy still holds it.
            var selected = Relations.FirstOrDefault(q => q.Relationnumber == RelationHolder.SelectedRelation?.Relationnumber)
                           ?? Relations.FirstOrDefault(q => q.IsCurrentUser)
                           ?? Relations.First();

            if (!ReferenceEquals(selected, RelationHolder.SelectedRelation))
                RelationHolder.ForceSwitchRelation(selected);

            SetCurrentItem();
            HideError();
        }

        private async Task DoReload(object arg)
        {
            try
            {
                IsLoading = true;
                await LoadData();
            }
            finally
            {
                IsLoading = false;
                CanSwitchRelation = true;
                UpdateFooter();
            }
        }

        /// <summary>
        /// Placeholder rows while the policy loads.
        /// </summary>
        protected virtual void SetSkeletonItems()
        {
            Items = new AppObservableCollection<IListItem>
            {
                new SkeletonListTitle(),
                new SkeletonCarePolicyLine(),
                new SkeletonCarePolicyLine(),
                new SkeletonCarePolicyLine(),
            };
        }

        /// <summary>
        /// Shows the footer button once the list holds real rows and no error is shown.
        /// </summary>
        protected void UpdateFooter()
        {
            var loaded = !HasError && Items?.Any() == true && !Items.All(q => q is ISkeletonItem);

            Footer = loaded ? FooterCommand : null;
        }

        /// <summary>
        /// Whose policy is missing decides the wording: the signed-in user's own or another
        /// insured person's.
        /// </summary>
        protected string DisplayCurrentNotInsuredBody => CurrentItem?.IsCurrentUser == true ? T_CurrentNotInsured_Me : T_CurrentNotInsured_Other;

        protected string DisplayNextNotInsuredBody => CurrentItem?.IsCurrentUser == true ? T_NextNotInsured_Me : T_NextNotInsured_Other;

        [Zaldenia.Core.Attributes.Translate("Policies_Detail_NotInsured_Title")]
        public string T_CurrentNotInsured_Title { get; private set; }
        [Zaldenia.Core.Attributes.Translate("Policies_CurrentYearDetail_NotInsured_Me")]
        public string T_CurrentNotInsured_Me { get; private set; }
        [Zaldenia.Core.Attributes.Translate("Policies_CurrentYearDetail_NotInsured_Other")]
        public string T_CurrentNotInsured_Other { get; private set; }
        [Zaldenia.Core.Attributes.Translate("Policies_Detail_NotInsured_Title")]
        public string T_NextNotInsured_Title { get; private set; }
        [Zaldenia.Core.Attributes.Translate("Policies_NextYearDetail_NotInsured_Me")]
        public string T_NextNotInsured_Me { get; private set; }
        [Zaldenia.Core.Attributes.Translate("Policies_NextYearDetail_NotInsured_Other")]
        public string T_NextNotInsured_Other { get; private set; }
        public string T_OtherInsured_Title { get; private set; }
        public string T_OtherInsured_Body { get; private set; }
    }
}
