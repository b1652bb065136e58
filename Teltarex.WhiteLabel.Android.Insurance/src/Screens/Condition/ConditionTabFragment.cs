/*
 * Container for the condition year tabs. It sits as a tab of InsuranceOverviewFragment under
 * MainViewModel and owns its own tab bar and pager, whose ids come from CONDITION_TABS and
 * CONDITION_PAGER. The year fragments name those same constants for their placement, so the
 * constants tie the child tabs to this container.
 */
using System;
using Teltarex.WhiteLabel.Android.Base.Common;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Teltarex.WhiteLabel.Core.ViewModels.Insurance;
using Android.Runtime;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Zaldenia.Android.Base.Mvx.Extensions;

namespace Teltarex.WhiteLabel.Android.Insurance.Screens.Condition
{
    [MvxTabLayoutPresentation]
    [Register("ConditionTabFragment")]
    public class ConditionTabFragment : InsuranceTabFragment<ConditionTabViewModel>
    {
        protected override string TabLayoutResourceId => Base.Common.Constants.INSURANCEOVERVIEW_TABS;
        protected override string ViewPagerResourceId => Base.Common.Constants.INSURANCEOVERVIEW_PAGER;
        protected override Type FragmentHostViewType => typeof(InsuranceOverviewFragment);
        protected override Type ActivityHostViewModelType => typeof(MainViewModel);

        protected override int TabBarId => Base.Common.Constants.CONDITION_TABS.Id();
        protected override int ViewPagerId => Base.Common.Constants.CONDITION_PAGER.Id();
    }
}
