/*
 * Builds the screen as a vertical column on white. A fixed-height navigation bar on the background
 * colour comes first, then a nested scroll view takes the remaining height and holds a padded web
 * view. One binding set, applied at the end of CreateView, feeds the bar's title and the web
 * view's HTML from the view model.
 */
using Android.App;
using Android.Content.PM;
using Android.Widget;
using AndroidX.Core.Widget;
using MvvmCross.Binding.BindingContext;
using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.ViewModels.More;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using BaseResources = Teltarex.WhiteLabel.Android.Base.Common.Resources;
using CoreColors = Teltarex.WhiteLabel.Core.UI.Colors;

namespace Teltarex.WhiteLabel.Android.Common.Screens.More
{
    /// <summary>
    /// The insurer's other apps: a navigation bar and the information page (HTML) about them.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class MoreAppsActivity : AppActivity<MoreAppsViewModel>
    {
        private AppNavigationBar _topBar;
        private AppWebView _webView;

        protected override void CreateView()
        {
            View.Orientation = Orientation.Vertical;
            View.SetBackgroundColor(CoreColors.White.ToColor());

            _topBar = ViewBuilder.CreateView<AppNavigationBar>(this, ViewBuilder.Match, BaseResources.Dimensions.NavigationBarHeight);
            _topBar.SetBackgroundColor(CoreColors.Background.ToColor());
            View.AddView(_topBar);

            // Height 0 with weight 1 lets the scroll view fill everything below the bar.
            var scrollView = ViewBuilder.CreateView<NestedScrollView>(this, ViewBuilder.Match, 0);
            View.AddView(scrollView);
            scrollView.SetWeight(1);

            // Wrap height lets the web view grow with its page, so the outer scroll view does the
            // scrolling.
            _webView = ViewBuilder.CreateView<AppWebView>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            _webView.SetPadding(BaseResources.Dimensions.Padding);
            scrollView.AddView(_webView);

            var set = this.CreateBindingSet<MoreAppsActivity, MoreAppsViewModel>();
            set.Bind(_topBar).For(v => v.Title).To(vm => vm.Title);
            // Setting Data loads the HTML against the app's asset folder, and a null value shows
            // an empty page.
            set.Bind(_webView).For(v => v.Data).To(vm => vm.DisplayHtml);
            set.Apply();
        }
    }
}
