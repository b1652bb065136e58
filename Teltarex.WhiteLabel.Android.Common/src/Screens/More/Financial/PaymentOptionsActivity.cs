/*
 * Builds a navigation bar over a recycler list whose title, rows and row taps are all bound to the
 * view model at the end of CreateView.
 */
using Android.App;
using Android.Content.PM;
using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Base.UI.Elements.Skeleton;
using Teltarex.WhiteLabel.Android.Common.UI.Elements.Skeleton;
using Teltarex.WhiteLabel.Core.ViewModels.Financial;
using Zaldenia.Android.UI;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using Zaldenia.Android.Base.Mvx.Extensions;
using BaseResources = Teltarex.WhiteLabel.Android.Base.Common.Resources;
using CoreColors = Teltarex.WhiteLabel.Core.UI.Colors;
using Zaldenia.Core.BL.List;
using Zaldenia.Core.BL.Sections;
using Teltarex.WhiteLabel.Core.BL.Sections;

namespace Teltarex.WhiteLabel.Android.Common.Screens.More.Financial;

/// <summary>
/// Payment options screen. All content comes from the base activity and its view model.
/// </summary>
[Activity(ScreenOrientation = ScreenOrientation.Portrait)]
public class PaymentOptionsActivity : AppActivity<PaymentOptionsViewModel>
{
    

private AppNavigationBar _topBar;
private AppBaseRecyclerView _list;

/// <summary>
/// Navigation bar and the payment options: the explanation and the button that opens the portal.
/// </summary>
protected override void CreateView()
{
    View.Orientation = global::Android.Widget.Orientation.Vertical;
    View.SetBackgroundColor(CoreColors.White.ToColor());

    _topBar = ViewBuilder.CreateView<AppNavigationBar>(this, ViewBuilder.Match, BaseResources.Dimensions.NavigationBarHeight);
    _topBar.SetBackgroundColor(CoreColors.Background.ToColor());
    View.AddView(_topBar);

    // A height of 0 together with SetWeight(1) below lets the list fill all the height left under
    // the navigation bar.
    _list = ViewBuilder.CreateView<AppBaseRecyclerView>(this, ViewBuilder.Match, 0);
    _list.SetBackgroundColor(CoreColors.White.ToColor());
    // Only HTML rows and text-button rows have selectors, so any other item type in Sections would
    // have no view to show it with.
    _list.AddSelector(typeof(HtmlItemView), typeof(HtmlListItem));
    _list.AddSelector(typeof(TextButtonItem), typeof(TextButtonSectionItem));
    _list.BindingContext = BindingContext;
    View.AddView(_list);
    _list.SetWeight(1);

    var set = this.CreateBindingSet<PaymentOptionsActivity, PaymentOptionsViewModel>();
    set.Bind(_topBar).For(v => v.Title).To(vm => vm.Title);
    // Bound rather than assigned, so a new Sections collection reaches the list when the view
    // model signals the change.
    set.Bind(_list).For(v => v.ItemsSource).To(vm => vm.Sections);
    set.Bind(_list).For(v => v.ItemClick).To(vm => vm.C_ItemTapped);
    // The bindings above take effect only after Apply, so the title and list stay empty without
    // it.
    set.Apply();
}
}
