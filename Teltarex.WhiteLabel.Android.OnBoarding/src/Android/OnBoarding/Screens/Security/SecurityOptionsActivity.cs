/*
 * Builds a portrait screen in code: a fixed-height navigation bar over a recycler view that takes
 * the rest of the height. Both are then bound to SecurityOptionsViewModel. The bar's Title follows
 * the view model's Title, the list's content comes from Sections, and each row is drawn by the
 * view holder registered for its item type. A tap on a row is routed to C_ItemTapped.
 */
using Android.App;
using Android.Content.PM;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.ViewModels.Security;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Core.BL.List;
using Zaldenia.Core.BL.Sections;
using BaseResources = Teltarex.WhiteLabel.Android.Base.Common.Resources;
using CoreColors = Teltarex.WhiteLabel.Core.UI.Colors;

namespace Teltarex.WhiteLabel.Android.OnBoarding.Screens.Security
{
    /// <summary>
    /// The security options: a navigation bar and the options the view model lists (texts, choices,
    /// check boxes and commands); tapping a row runs the view model's item command.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class SecurityOptionsActivity : AppActivity<SecurityOptionsViewModel>
    {
        private AppNavigationBar _topBar;
        private AppBaseRecyclerView _list;

        protected override void CreateView()
        {
            View.Orientation = Orientation.Vertical;
            View.SetBackgroundColor(CoreColors.White.ToColor());

            _topBar = ViewBuilder.CreateView<AppNavigationBar>(this, ViewBuilder.Match, BaseResources.Dimensions.NavigationBarHeight);
            _topBar.SetBackgroundColor(CoreColors.Background.ToColor());
            View.AddView(_topBar);

            // The list is created with zero height; the weight of 1 set after AddView lets it fill
            // whatever the navigation bar leaves.
            _list = ViewBuilder.CreateView<AppBaseRecyclerView>(this, ViewBuilder.Match, 0);
            _list.SetBackgroundColor(CoreColors.White.ToColor());
            // Each call pairs a view holder type (first) with the section item type it displays
            // (second), so an HTML, radio, check box, command or plain item in Sections is drawn
            // by its own row type.
            _list.AddSelector(typeof(HtmlItemView), typeof(HtmlListItem));
            _list.AddSelector(typeof(RadioButtonItem), typeof(RadioSectionItem));
            _list.AddSelector(typeof(CheckBoxListItem), typeof(CheckboxSectionItem));
            _list.AddSelector(typeof(CommandListView), typeof(CommandListItem));
            _list.AddSelector(typeof(BaseListItemView), typeof(BaseListItem));
            // The list takes the activity's binding context before it joins the layout and before
            // the binding set below is applied.
            _list.BindingContext = BindingContext;
            View.AddView(_list);
            _list.SetWeight(1);

            // The binding set is built after every child exists, and the bindings only take effect
            // at Apply.
            var set = this.CreateBindingSet<SecurityOptionsActivity, SecurityOptionsViewModel>();
            set.Bind(_topBar).For(v => v.Title).To(vm => vm.Title);
            set.Bind(_list).For(v => v.ItemsSource).To(vm => vm.Sections);
            set.Bind(_list).For(v => v.ItemClick).To(vm => vm.C_ItemTapped);
            set.Apply();
        }
    }
}
