/*
 * Wraps the two own-risk year tabs as the second tab of the insurance overview. It also tracks,
 * for each relation, whether the next-year tab has been seen. HasSeenNextYear looks for a stored
 * SeenNextYear record, and GetNewSeenNextYear builds such a record only when both years exist.
 */
using Teltarex.WhiteLabel.Core.Attributes;
using Zaldenia.Core.Attributes;
using Zaldenia.Core.BL.Contracts;
using static Zaldenia.Core.Modules;
using Zaldenia.Core.ViewModels;
using System.Linq;
using Teltarex.WhiteLabel.Core.BL;
using Teltarex.WhiteLabel.Core.ViewModels.Insurance.Common;

namespace Teltarex.WhiteLabel.Core.ViewModels.Insurance
{
    [ExternalViewModel(ExternalViewModelType.OwnRiskTab)]
    [TabViewModel(index: 1, displayRelationName: false, groupName: "InsuranceOverViewTabs")]
    public class OwnRiskTabViewModel : BaseSubTabWrapperViewModel<OwnRisk.FirstYearDetailViewModel, OwnRisk.SecondYearDetailViewModel>
    {

        protected override bool RequireData => false;
        /// <summary>
        /// Matches the groupName on the TabViewModel attributes of the two own-risk year tabs.
        /// </summary>
        public override string GroupName => "InsuranceOwnRiskTabs";
        protected override bool HasSeenNextYear()
        {
            // All three must match: the next year, the selected relation's number (null when no
            // relation is selected) and the OwnRiskTab type.
            return Database.GetItems<SeenNextYear>().Any(q=>q.Year == NextYear && q.Relationnumber == Holder.SelectedRelation?.Relationnumber && q.Type == SeenNextYearType.OwnRiskTab);
        }

        protected override SeenNextYear GetNewSeenNextYear()
        {
            // Returns null when only one year is available, so no record is made.
            if (!HasBothYears) return null;
            return new SeenNextYear()
            {
                Relationnumber = Holder.SelectedRelation?.Relationnumber,
                Year = NextYear,
                SeenOn = System.DateTime.Now,
                Type = SeenNextYearType.OwnRiskTab
            };
        }
    }
}
