/*
 * Wraps the current-year and next-year policy tabs as the first tab of the insurance overview, and
 * shows the relation name. After data loads it offers an edit command that opens
 * EditPolicyViewModel, but only if some insured person has a policy. HasSeenNextYear and
 * GetNewSeenNextYear track, for each relation, whether the next-year policy tab has been seen,
 * keyed by the PolicyTab type.
 */
using Teltarex.WhiteLabel.Core.Attributes;
using Teltarex.WhiteLabel.Core.BL;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.ViewModels.Insurance.Common;
using Teltarex.WhiteLabel.Core.ViewModels.Insurance.Policies;
using Zaldenia.Core.Attributes;
using Zaldenia.Core.Commands;

using static Zaldenia.Core.Modules;
using Zaldenia.Core.ViewModels;
using MvvmCross.ViewModels;
using System.Threading.Tasks;
using System.Linq;

namespace Teltarex.WhiteLabel.Core.ViewModels.Insurance
{
    [ExternalViewModel(ExternalViewModelType.PolicyTab)]
    [TabViewModel(index: 0, displayRelationName: true, groupName: "InsuranceOverViewTabs")]
    public class PolicyTabViewModel : BaseSubTabWrapperViewModel<Policies.FirstYearDetailViewModel, Policies.SecondYearDetailViewModel>
    {
        /// <summary>
        /// Raises a change notification so bound views notice when the command is assigned after
        /// loading.
        /// </summary>
        private ZaldeniaCommand _cEditPolicy; public ZaldeniaCommand C_EditPolicy { get { return _cEditPolicy; } private set { _cEditPolicy = value; RaisePropertyChanged(nameof(C_EditPolicy)); } }
        protected override bool RequireData => false;
        protected override async Task DoLoadData()
        {
            await base.DoLoadData();
            // The command is created only when at least one insured person has a current or next
            // policy; otherwise C_EditPolicy keeps its earlier value, null at first.
            if (Policy?.Insured?.Any(q=>q.HasCurrentPolicy || q.HasNextPolicy) == true)
            {
                C_EditPolicy =  new Command(DoEditPolicy) {Text = T_EditPolicy, CanBeExecuted = true, Id = GetType().FullName + "_EditPolicy"};
            }
        }

        public override string GroupName => "InsurancePolicyTabs";
        protected override bool HasSeenNextYear()
        {
            // Matches on the next year, the selected relation number and the PolicyTab type, so
            // these records are kept apart from those of the own-risk tab.
            return Database.GetItems<SeenNextYear>().Any(q=>q.Year == NextYear && q.Relationnumber == Holder.SelectedRelation?.Relationnumber && q.Type == SeenNextYearType.PolicyTab);
        }

        protected override SeenNextYear GetNewSeenNextYear()
        {
            // No record is made when only one year is available.
            if (!HasBothYears) return null;
            return new SeenNextYear()
            {
                Relationnumber = Holder.SelectedRelation?.Relationnumber,
                Year = NextYear,
                SeenOn = System.DateTime.Now,
                Type = SeenNextYearType.PolicyTab
            };
        }

        private void DoEditPolicy(object obj)
        {
            Navigate<EditPolicyViewModel>();
        }
        public string T_EditPolicy { get; private set; }
    }
}
