/*
 * Builds the current-year check screen in code and binds it to CurrentYearViewModel. CreateView
 * stacks a title bar, a list that takes the leftover height, and an elevated footer with one
 * full-width button. It then ties the title, list items, item taps and button command to the view
 * model in one binding set. The three fields are assigned only inside CreateView, so they are null
 * until it has run.
 */
using Teltarex.WhiteLabel.Core.ViewModels.Insurance.Check;
using Android.App;
using Android.Content.PM;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Teltarex.WhiteLabel.Android.Base;
using Android.Graphics.Drawables;
using Android.Widget;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Zaldenia.Android.Base.Mvx.Extensions;
using Android.Views;
using MvvmCross.Binding.BindingContext;
using Zaldenia.Android.UI;
using BaseResources = Teltarex.WhiteLabel.Android.Base.Common.Resources;
using CoreColors = Teltarex.WhiteLabel.Core.UI.Colors;
using BVH = Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using IVH = Teltarex.WhiteLabel.Android.Insurance.UI.ViewHolders;
using CoreHelpers = Teltarex.WhiteLabel.Core.BL.Helpers;

namespace Teltarex.WhiteLabel.Android.Insurance.Screens.Check
{
    /// <summary>
    /// Locked to portrait; all view behaviour comes from the shared AppActivity base for
    /// CurrentYearViewModel.
    /// </summary>
    [Activity(
        ScreenOrientation = ScreenOrientation.Portrait
     )]
    public class CurrentYearActivity : AppActivity<CurrentYearViewModel>
    {
    private AppNavigationBar _topBar;
    private AppBaseRecyclerView _list;
    private AppButton2 _button;

    /// <summary>
    /// Navigation bar, this year's cover of the chosen insured (notices and text) and a pinned button to next year.
    /// </summary>
    protected override void CreateView()
    {
        View.Orientation = global::Android.Widget.Orientation.Vertical;
        View.SetBackgroundColor(CoreColors.White.ToColor());

        _topBar = ViewBuilder.CreateView<AppNavigationBar>(this, ViewBuilder.Match, BaseResources.Dimensions.NavigationBarHeight);
        _topBar.SetBackgroundColor(CoreColors.Background.ToColor());
        View.AddView(_topBar);

        // A height of 0 plus the weight of 1 set below lets the list take all the height the bar
        // and footer leave, keeping the footer pinned at the bottom however long the list is.
        _list = ViewBuilder.CreateView<AppBaseRecyclerView>(this, ViewBuilder.Match, 0);
        _list.SetBackgroundColor(CoreColors.White.ToColor());
        // Each selector pairs a view holder with the item type it draws; any new item type placed
        // in the view model's Items needs its own pairing here.
        _list.AddSelector(typeof(BVH.SecondaryNoticeHelperItem), typeof(CoreHelpers.SecondaryNoticeHelper));
        _list.AddSelector(typeof(IVH.PolicyInsuredWrapperItem), typeof(CoreHelpers.PolicyInsuredWrapper));
        _list.AddSelector(typeof(BVH.HtmlItemView), typeof(Zaldenia.Core.BL.List.HtmlListItem));
        // Shares the activity's binding context, the same one the binding set below works on.
        _list.BindingContext = BindingContext;
        View.AddView(_list);
        _list.SetWeight(1);

        var footer = ViewBuilder.CreateView<LinearLayout>(this, ViewBuilder.Match, ViewBuilder.Wrap);
        footer.Orientation = global::Android.Widget.Orientation.Vertical;
        footer.SetBackgroundColor(CoreColors.White.ToColor());
        footer.SetPadding(BaseResources.Dimensions.Padding);
        // An elevation of 10 dp, converted to pixels, lifts the footer above the list so rows
        // scroll under its shadow edge.
        footer.Elevation = 10.DpToPx();
        View.AddView(footer);

        _button = ViewBuilder.CreateView<AppButton2>(this, ViewBuilder.Match, BaseResources.Dimensions.ButtonHeight);
        footer.AddView(_button);

        // None of these bindings acts until Apply is called at the end.
        var set = this.CreateBindingSet<CurrentYearActivity, CurrentYearViewModel>();
        set.Bind(_topBar).For(v => v.Title).To(vm => vm.Title);
        set.Bind(_list).For(v => v.ItemsSource).To(vm => vm.Items);
        set.Bind(_list).For(v => v.ItemClick).To(vm => vm.C_ItemTapped);
        set.Bind(_button).For(v => v.Command).To(vm => vm.C_OpenNextYear);
        set.Apply();
    }
    }
}
