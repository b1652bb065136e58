/*
 * Lets the user pick a language from a list. CreateView builds the navigation bar and a weighted
 * list whose selectors render HTML text rows and radio-button rows. It then calls Bind to connect
 * the title, the sections and the tap command to LanguageViewModel.
 */
using Android.App;
using Android.Content.PM;
using Android.Widget;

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
namespace Teltarex.WhiteLabel.Android.Common.Screens.More
{
    [MvvmCross.Platforms.Android.Presenters.Attributes.MvxActivityPresentation]
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class LanguageActivity : AppActivity<LanguageViewModel>
    {
        private AppNavigationBar _topBar;
        private AppBaseRecyclerView _list;

        /// <summary>
        /// Binds the title, the rows, and the tap command. It must run after _topBar and _list
        /// exist, because the bindings target those instances.
        /// </summary>
        private void Bind()
        {
            // The binding set is typed to this activity and LanguageViewModel, so each lambda
            // refers to a view or a view-model property.
            var bindingSet = this.CreateBindingSet<LanguageActivity, LanguageViewModel>();

            bindingSet.Bind(_topBar).For(x => x.Title).To(x => x.Title);
            // Sections supplies both the HTML rows and the radio rows, and the selectors added in
            // CreateView decide which view each one gets.
            bindingSet.Bind(_list).For(x => x.ItemsSource).To(x => x.Sections);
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

            // Height 0 with weight 1 lets the list fill all the height below the navigation bar.
            _list = ViewBuilder.CreateView<AppBaseRecyclerView>(this, ViewBuilder.Match, 0);
            _list.SetBackgroundColor(CoreColors.White.ToColor());
            _list.AddSelector(typeof(HtmlItemView), typeof(HtmlListItem));
            // Rows of RadioSectionItem render as RadioButtonItem views.
            _list.AddSelector(typeof(RadioButtonItem), typeof(RadioSectionItem));
            _list.BindingContext = BindingContext;
            View.AddView(_list);
            _list.SetWeight(1);

            // Called last so the bindings find the views created above.
            Bind();
        }
    }
}
