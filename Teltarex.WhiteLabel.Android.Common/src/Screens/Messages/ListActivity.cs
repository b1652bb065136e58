/*
 * Builds a message list screen: a navigation bar above a recycler view that takes the remaining
 * height. The view registers cells for date headers, correspondence, skeleton rows and HTML items.
 * It binds the title, the items and the tap command to the view model. Items pass through
 * FlattenListConverter before the list sees them, and row taps go straight to C_ItemTapped.
 */
using Android.App;
using Android.Content.PM;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Core.ViewModels.Messages;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using Zaldenia.Android.UI;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Base.Mvx.Converters;
using BaseResources = Teltarex.WhiteLabel.Android.Base.Common.Resources;
using CoreColors = Teltarex.WhiteLabel.Core.UI.Colors;
using Teltarex.WhiteLabel.Android.Common.UI.ViewHolders.ListItems;
using Teltarex.WhiteLabel.Android.Common.UI.Elements.Skeleton;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders.CareCost;
using Zaldenia.Core.BL.List;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.BL.Api;

namespace Teltarex.WhiteLabel.Android.Common.Screens.Messages;

/// <summary>
/// Message list screen, shown as its own activity and locked to portrait.
/// </summary>
[MvxActivityPresentation]
[Activity(ScreenOrientation = ScreenOrientation.Portrait)]
public class ListActivity : AppActivity<ListViewModel>
{
    

private AppNavigationBar _topBar;
private AppBaseRecyclerView _list;

/// <summary>
/// Navigation bar with the title and the letters grouped by date (skeletons while loading, notices as HTML).
/// </summary>
protected override void CreateView()
{
    View.Orientation = global::Android.Widget.Orientation.Vertical;
    View.SetBackgroundColor(CoreColors.White.ToColor());

    _topBar = ViewBuilder.CreateView<AppNavigationBar>(this, ViewBuilder.Match, BaseResources.Dimensions.NavigationBarHeight);
    _topBar.SetBackgroundColor(CoreColors.Background.ToColor());
    View.AddView(_topBar);

    // Height 0, with the weight set after it is added, makes the list fill the screen below the
    // bar.
    _list = ViewBuilder.CreateView<AppBaseRecyclerView>(this, ViewBuilder.Match, 0);
    _list.SetBackgroundColor(CoreColors.White.ToColor());
    // Each AddSelector pairs a cell type with the item type it renders.
    _list.AddSelector(typeof(DateListHeaderItem), typeof(DateListItem));
    _list.AddSelector(typeof(CorrespondenceItem), typeof(Correspondence));
    _list.AddSelector(typeof(SkeletonCorrespondenceItem), typeof(SkeletonCorrespondence));
    _list.AddSelector(typeof(HtmlItemView), typeof(HtmlListItem));
    // The list shares the activity's binding context, so its cells can bind their items.
    _list.BindingContext = BindingContext;
    View.AddView(_list);
    _list.SetWeight(1);

    var set = this.CreateBindingSet<ListActivity, ListViewModel>();
    set.Bind(_topBar).For(v => v.Title).To(vm => vm.Title);
    // The list shows the converter's output rather than Items itself, so list positions need not
    // match indexes in Items.
    set.Bind(_list).For(v => v.ItemsSource).To(vm => vm.Items).WithConversion(new FlattenListConverter());
    // Taps are bound straight to the view model's command, with no handling in the activity.
    set.Bind(_list).For(v => v.ItemClick).To(vm => vm.C_ItemTapped);
    set.Apply();
}
}
