/*
 * Container for the own-risk year tabs, placed as a tab of InsuranceOverviewFragment under
 * MainViewModel. Its own tab bar and pager take their ids from OWNRISK_TABS and OWNRISK_PAGER.
 * OwnRiskYearFragment names the same constants for its placement, so the year tabs land inside
 * this container.
 */
using System;
using Teltarex.WhiteLabel.Core.ViewModels.Insurance;
using Android.Runtime;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Teltarex.WhiteLabel.Android.Base.Common;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Zaldenia.Android.Base.Mvx.Extensions;

namespace Teltarex.WhiteLabel.Android.Insurance.Screens.OwnRisk
{
    [MvxTabLayoutPresentation]
    [Register("OwnRiskTabFragment")]
    public class OwnRiskTabFragment : InsuranceTabFragment<OwnRiskTabViewModel>
    {
        protected override string TabLayoutResourceId => Base.Common.Constants.INSURANCEOVERVIEW_TABS;
        protected override string ViewPagerResourceId => Base.Common.Constants.INSURANCEOVERVIEW_PAGER;
        protected override Type FragmentHostViewType => typeof(InsuranceOverviewFragment);
        protected override Type ActivityHostViewModelType => typeof(MainViewModel);

        protected override int TabBarId => Base.Common.Constants.OWNRISK_TABS.Id();
        protected override int ViewPagerId => Base.Common.Constants.OWNRISK_PAGER.Id();
    }
}
