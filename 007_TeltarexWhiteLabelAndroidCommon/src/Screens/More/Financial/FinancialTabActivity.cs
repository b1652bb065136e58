using Android.App;
using Android.Content.PM;
using Android.Views;
using Google.Android.Material.Tabs;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Base.UI.Elements.Skeleton;
using Teltarex.WhiteLabel.Core.ViewModels.Financial;
using Zaldenia.Android.UI;
using Zaldenia.Core.Common;

namespace Teltarex.WhiteLabel.Android.Common.Screens.More.Financial;

[MvxActivityPresentation]
[Activity(ScreenOrientation = ScreenOrientation.Portrait)]
public class FinancialTabActivity : AppActivity<OverviewViewModel>
{
    private AppNavigationBar _topBar;
    private SkeletonTabView _skeletonBar;
    private AppCommonRoundedTabBar _tabBar;
    private AndroidX.ViewPager.Widget.ViewPager _pager;
    private AppNoDataFull _noData;

    /// <summary>
    /// Title for the first (unpaid) tab, including the amount.
    /// </summary>
    private string? _displayNotPaidWithAmount;
    public string? DisplayNotPaidWithAmount
    {
        get => _displayNotPaidWithAmount;
        set
        {
            // Null or empty values are ignored, so the last non-empty title stays on the tab.
            if (string.IsNullOrEmpty(value))
            {
                return;
            }
            _displayNotPaidWithAmount = value;
            SetTabContent();
        }
    }

    /// <summary>
    /// Tells the view model about the switch, then reapplies the unpaid title in case the tab bar
    /// rebuilt its tab views.
    /// </summary>
    private void OnTabSelected(object? sender, TabLayout.TabSelectedEventArgs e)
    {
        AppCommonTab? tab = e.Tab.CustomView as AppCommonTab;
        ViewModel.TabSwitched(tab?.Attribute);

        if (_tabBar.TabCount <= 0)
        {
            return;
        }
        SetTabContent();
    }

    private void SetTabContent()
    {
        if (string.IsNullOrEmpty(DisplayNotPaidWithAmount))
        {
            return;
        }

        // Index 0 is taken to be the unpaid tab.
        AppCommonTab? notPaid = _tabBar?.GetTab(0);
        if (notPaid != null)
        {
            notPaid.Title = DisplayNotPaidWithAmount;
        }
    }

    /// <summary>
    /// Loading shows only the skeleton bar. Disabled, once loaded, shows only the no-data view.
    /// Otherwise the tabs and pager show.
    /// </summary>
    private void DisplayGuru()
    {
        _tabBar.Visibility = ViewModel.IsLoading || ViewModel.FinancialDisabled ? ViewStates.Gone : ViewStates.Visible;
        _pager.Visibility = ViewModel.IsLoading || ViewModel.FinancialDisabled ? ViewStates.Gone : ViewStates.Visible;
        _skeletonBar.Visibility = ViewModel.IsLoading ? ViewStates.Visible : ViewStates.Gone;
        _noData.Visibility = !ViewModel.IsLoading && ViewModel.FinancialDisabled ? ViewStates.Visible : ViewStates.Gone;

    }

    /// <summary>
    /// Setter-only targets for bindings. The value is not used, and the view model state is re-read
    /// instead.
    /// </summary>
    public bool IsLoading { set => DisplayGuru(); }

    public bool IsDisabled { set => DisplayGuru(); }
}
