/*
 * Builds the own-risk info screen in code: a vertical layout with a navigation bar on top and a
 * recycler list below it, then binds the bar's title and the list's items to the view model. The
 * list registers a selector only for HTML items.
 */
using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Core.ViewModels.Insurance.OwnRisk;
using Android.App;
using Android.Content.PM;
using Android.Runtime;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Zaldenia.Android.Base.Mvx;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Android.Content;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Zaldenia.Android.UI;
using Zaldenia.Android.Base.Mvx.Extensions;
using BaseResources = Teltarex.WhiteLabel.Android.Base.Common.Resources;
using CoreColors = Teltarex.WhiteLabel.Core.UI.Colors;
using BVH = Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using IVH = Teltarex.WhiteLabel.Android.Insurance.UI.ViewHolders;
using CoreHelpers = Teltarex.WhiteLabel.Core.BL.Helpers;

namespace Teltarex.WhiteLabel.Android.Insurance.Screens.OwnRisk
{
    /// <summary>
    /// The info screen is locked to portrait by the activity attribute, so it is never laid out in
    /// landscape.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class InfoActivity : AppActivity<InfoViewModel>
    {
    private AppNavigationBar _topBar;
    private AppBaseRecyclerView _list;

    /// <summary>
    /// Navigation bar and the explanation of the own risk.
    /// </summary>
    protected override void CreateView()
    {
        // Vertical orientation stacks the bar above the list in the order they are added.
        View.Orientation = global::Android.Widget.Orientation.Vertical;
        View.SetBackgroundColor(CoreColors.White.ToColor());

        _topBar = ViewBuilder.CreateView<AppNavigationBar>(this, ViewBuilder.Match, BaseResources.Dimensions.NavigationBarHeight);
        _topBar.SetBackgroundColor(CoreColors.Background.ToColor());
        View.AddView(_topBar);

        // A height of 0 together with the weight of 1 set below makes the list fill whatever
        // height the bar leaves.
        _list = ViewBuilder.CreateView<AppBaseRecyclerView>(this, ViewBuilder.Match, 0);
        _list.SetBackgroundColor(CoreColors.White.ToColor());
        _list.AddSelector(typeof(BVH.HtmlItemView), typeof(Zaldenia.Core.BL.List.HtmlListItem));
        // Item views bind through the activity's own binding context.
        _list.BindingContext = BindingContext;
        View.AddView(_list);
        _list.SetWeight(1);

        // The views above must exist before this set is applied, since it binds straight to them.
        var set = this.CreateBindingSet<InfoActivity, InfoViewModel>();
        set.Bind(_topBar).For(v => v.Title).To(vm => vm.Title);
        set.Bind(_list).For(v => v.ItemsSource).To(vm => vm.Sections);
        set.Apply();
    }
    }
}
