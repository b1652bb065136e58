/*
 * Lets the user choose a login method from a list. CreateView builds the navigation bar and a
 * weighted list with selectors for HTML text rows and login-method rows. Bind then links the
 * title, Items and the tap command to LoginMethodViewModel. The layout matches the language screen
 * except for the row type and the bound collection.
 */
using Android.App;
using Android.Content.PM;
using Android.Widget;

using MvvmCross.Binding;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Extensions;

using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.ViewModels.More;
using Android.Views;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using Zaldenia.Android.UI;
using Zaldenia.Android.Base.Mvx.Extensions;
using BaseResources = Teltarex.WhiteLabel.Android.Base.Common.Resources;
using CoreColors = Teltarex.WhiteLabel.Core.UI.Colors;
using Zaldenia.Core.BL.List;
using Zaldenia.Core.BL.Sections;
using Teltarex.WhiteLabel.Android.Common.UI.ViewHolders;
using Teltarex.WhiteLabel.Core.BL.Helpers;
namespace Teltarex.WhiteLabel.Android.Common.Screens.More
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class LoginMethodActivity : AppActivity<LoginMethodViewModel>
    {
        private AppNavigationBar _topBar;
        private AppBaseRecyclerView _list;

        /// <summary>
        /// Must run after _topBar and _list are created. It binds to Items, whereas the language
        /// screen binds to Sections.
        /// </summary>
        private void Bind()
        {
            var bindingSet = this.CreateBindingSet<LoginMethodActivity, LoginMethodViewModel>();

            bindingSet.Bind(_topBar).For(x => x.Title).To(x => x.Title);
            // Items holds both kinds of rows, and each is rendered by the selector registered for
            // its type.
            bindingSet.Bind(_list).For(x => x.ItemsSource).To(x => x.Items);
            // Tapping a row runs C_ItemTapped on the view model.
            bindingSet.Bind(_list).For(x => x.ItemClick).To(x => x.C_ItemTapped);

            bindingSet.Apply();
        }

        /// <summary>
        /// Navigation bar and the list of choices; then the bindings.
        /// </summary>
        protected override void CreateView()
        {
            View.Orientation = global::Android.Widget.Orientation.Vertical;
            View.SetBackgroundColor(CoreColors.White.ToColor());

            _topBar = ViewBuilder.CreateView<AppNavigationBar>(this, ViewBuilder.Match, BaseResources.Dimensions.NavigationBarHeight);
            _topBar.SetBackgroundColor(CoreColors.Background.ToColor());
            View.AddView(_topBar);

            // Height 0 with weight 1 gives the list all the height left below the navigation bar.
            _list = ViewBuilder.CreateView<AppBaseRecyclerView>(this, ViewBuilder.Match, 0);
            _list.SetBackgroundColor(CoreColors.White.ToColor());
            _list.AddSelector(typeof(HtmlItemView), typeof(HtmlListItem));
            // LoginmethodHelper items render as LoginMethodItem rows.
            _list.AddSelector(typeof(LoginMethodItem), typeof(LoginmethodHelper));
            _list.BindingContext = BindingContext;
            View.AddView(_list);
            _list.SetWeight(1);

            // Bind runs after both views exist and after the list has its selectors and binding
            // context.
            Bind();
        }
    }
}
