/*
 * Shows the first- and second-year condition lists as the third tab of the insurance overview, and
 * keeps a per-relation record of when next year's conditions were seen. Seen records in the local
 * database are matched on next year, the selected relation and the condition tab type.
 */
using System;
using System.Linq;
using Teltarex.WhiteLabel.Core.Attributes;
using Teltarex.WhiteLabel.Core.BL;
using Teltarex.WhiteLabel.Core.ViewModels.Insurance.Common;
using Teltarex.WhiteLabel.Core.ViewModels.Insurance.Conditions;
using Zaldenia.Core.Attributes;
using static Zaldenia.Core.Modules;

namespace Teltarex.WhiteLabel.Core.ViewModels.Insurance
{
    [ExternalViewModel(ExternalViewModelType.InsuranceConditionTab)]
    [TabViewModel(2, false, "InsuranceOverViewTabs")]
    public class ConditionTabViewModel : BaseSubTabWrapperViewModel<FirstYearListViewModel, SecondYearListViewModel>
    {
        /// <summary>
        /// If the data should be loaded on construct
        /// </summary>
        protected override bool RequireData => false;

        /// <summary>
        /// This names the group for this tab's own year sub-tabs; the attribute above places it in
        /// the overview's group.
        /// </summary>
        public override string GroupName => "InsuranceConditionTabs";

        /// <summary>
        /// Whether the user has already seen the next year's policies
        /// </summary>
        protected override bool HasSeenNextYear()
        {
            // With no selected relation, rows are matched against a null relation number.
            return Database.GetItems<SeenNextYear>().Any(q => q.Year == NextYear && q.Relationnumber == Holder.SelectedRelation?.Relationnumber && q.Type == SeenNextYearType.ConditionTab);
        }

        /// <summary>
        /// Gets the new seen next year object
        /// </summary>
        protected override SeenNextYear GetNewSeenNextYear()
        {
            if (!HasBothYears)
            {
                // Null means there is nothing to record while only one year is shown.
                return null;
            }

            return new SeenNextYear
            {
                Relationnumber = Holder.SelectedRelation?.Relationnumber,
                Year = NextYear,
                SeenOn = DateTime.Now,
                Type = SeenNextYearType.ConditionTab
            };
        }
    }
}
