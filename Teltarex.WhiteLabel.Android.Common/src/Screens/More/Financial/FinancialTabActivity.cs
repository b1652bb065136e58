/*
 * Portrait activity hosting the not-paid and paid payment tabs for OverviewViewModel. The layout
 * is built in CreateView, and its state comes from bindings: the title, the disabled-notice texts,
 * the not-paid tab caption, and the loading and disabled flags. Both flags lead into DisplayGuru,
 * which recomputes which of the tab bar, pager, skeleton and notice are visible. The caption is
 * written into the first tab whenever it changes or a tab is selected.
 */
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
using BaseResources = Teltarex.WhiteLabel.Android.Base.Common.Resources;
using CoreColors = Teltarex.WhiteLabel.Core.UI.Colors;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Core.ViewModels.Contracts;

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
    /// Navigation bar, the rounded tab bar (not paid / paid) over the pager the tab fragments are shown
    /// in, a skeleton of the tab bar while loading and a no-data notice when financial data is disabled.
    /// The tab bar and pager carry the ids the payment fragments present themselves in.
    /// </summary>
    protected override void CreateView()
    {
        View.Orientation = global::Android.Widget.Orientation.Vertical;
        View.SetBackgroundColor(CoreColors.White.ToColor());

        _topBar = ViewBuilder.CreateView<AppNavigationBar>(this, ViewBuilder.Match, BaseResources.Dimensions.NavigationBarHeight);
        _topBar.SetBackgroundColor(CoreColors.Background.ToColor());
        View.AddView(_topBar);

        var tabContainer = ViewBuilder.CreateView<LinearLayout>(this, ViewBuilder.Match, ViewBuilder.Wrap);
        tabContainer.Orientation = global::Android.Widget.Orientation.Vertical;
        tabContainer.SetBackgroundColor(CoreColors.Background.ToColor());
        tabContainer.SetPadding(BaseResources.Dimensions.Padding, 8.DpToPx());
        View.AddView(tabContainer);

        _skeletonBar = ViewBuilder.CreateView<SkeletonTabView>(this, ViewBuilder.Match, ViewBuilder.Wrap);
        _skeletonBar.Visibility = ViewStates.Gone;
        tabContainer.AddView(_skeletonBar);

        _tabBar = ViewBuilder.CreateView<AppCommonRoundedTabBar>(this, ViewBuilder.Match, ViewBuilder.Wrap);
        _tabBar.Id = Teltarex.WhiteLabel.Android.Base.Common.Constants.PAYMENT_TABS.Id();
        _tabBar.TabSelected += OnTabSelected;
        tabContainer.AddView(_tabBar);

        // Height 0 with weight 1 gives the pager the space under the tabs. The no-data view uses
        // the same weight, and since DisplayGuru never shows both, the visible one takes that
        // space.
        _pager = ViewBuilder.CreateView<AndroidX.ViewPager.Widget.ViewPager>(this, ViewBuilder.Match, 0);
        _pager.Id = Teltarex.WhiteLabel.Android.Base.Common.Constants.PAYMENT_PAGER.Id();
        View.AddView(_pager);
        _pager.SetWeight(1);

        _noData = ViewBuilder.CreateView<AppNoDataFull>(this, ViewBuilder.Match, 0);
        _noData.Visibility = ViewStates.Gone;
        View.AddView(_noData);
        _noData.SetWeight(1);

        var set = this.CreateBindingSet<FinancialTabActivity, OverviewViewModel>();
        set.Bind(_topBar).For(v => v.Title).To(vm => vm.Title);
        set.Bind(_noData).For(v => v.Title).To(vm => vm.T_FinancialDisabled_Title);
        set.Bind(_noData).For(v => v.Body).To(vm => vm.T_FinancialDisabled_Body);
        set.Bind(this).For(nameof(DisplayNotPaidWithAmount)).To(vm => vm.DisplayNotPaidWithAmount);
        set.Bind(this).For(nameof(IsLoading)).To(vm => vm.IsLoading);
        set.Bind(this).For(nameof(IsDisabled)).To(vm => vm.FinancialDisabled);
        set.Apply();
    }

    private string? _displayNotPaidWithAmount;
    public string? DisplayNotPaidWithAmount
    {
        get => _displayNotPaidWithAmount;
        set
        {
            // Null or empty values are ignored, so the last non-empty caption stays on the tab
            // instead of being cleared.
            if (string.IsNullOrEmpty(value))
            {
                return;
            }
            _displayNotPaidWithAmount = value;
            SetTabContent();
        }
    }

    private void OnTabSelected(object? sender, TabLayout.TabSelectedEventArgs e)
    {
        // The view model is told of the switch even when the custom view is not an AppCommonTab;
        // in that case it receives null.
        AppCommonTab? tab = e.Tab.CustomView as AppCommonTab;
        ViewModel.TabSwitched(tab?.Attribute);

        if (_tabBar.TabCount <= 0)
        {
            return;
        }
        // The caption is written again after each switch, and this step is skipped while the bar
        // has no tabs.
        SetTabContent();
    }

    private void SetTabContent()
    {
        if (string.IsNullOrEmpty(DisplayNotPaidWithAmount))
        {
            return;
        }

        // Index 0 is treated as the not-paid tab. If that tab does not exist yet, the caption
        // stays only in the field until the next setter call or tab selection.
        AppCommonTab? notPaid = _tabBar?.GetTab(0);
        if (notPaid != null)
        {
            notPaid.Title = DisplayNotPaidWithAmount;
        }
    }

    /// <summary>
    /// Example: with IsLoading true, only the skeleton shows. Once loading ends with
    /// FinancialDisabled true, only the notice shows, and with both false the tab bar and pager
    /// show. Both values are read from the view model, not from the bound setter arguments.
    /// </summary>
    private void DisplayGuru()
    {
        _tabBar.Visibility = ViewModel.IsLoading || ViewModel.FinancialDisabled ? ViewStates.Gone : ViewStates.Visible;
        _pager.Visibility = ViewModel.IsLoading || ViewModel.FinancialDisabled ? ViewStates.Gone : ViewStates.Visible;
        _skeletonBar.Visibility = ViewModel.IsLoading ? ViewStates.Visible : ViewStates.Gone;
        _noData.Visibility = !ViewModel.IsLoading && ViewModel.FinancialDisabled ? ViewStates.Visible : ViewStates.Gone;

    }

    /// <summary>
    /// These setters ignore the incoming value and only trigger DisplayGuru, which reads both flags
    /// from the view model, so the order in which the two bindings fire does not change the final
    /// state.
    /// </summary>
    public bool IsLoading { set => DisplayGuru(); }

    public bool IsDisabled { set => DisplayGuru(); }
}
