/*
 * Shows the feedback form's explanatory HTML in a scrollable web view under a navigation bar, with
 * a full-width start button pinned at the bottom. CreateView builds the views top to bottom inside
 * the vertical root, keeps the ones the bindings need in fields, and then binds the view model's
 * Title, DisplayHtml and C_Start to them. The bindings refer to those fields, so they are created
 * only after every view exists.
 */
using Android.App;
using Android.Content.PM;
using Android.Widget;
using Teltarex.WhiteLabel.Core.ViewModels.Feedback;
using Teltarex.WhiteLabel.Android.Base;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using System;
using Android.Content;
using Android.Graphics;
using Android.Provider;
using Android.Text;
using Zaldenia;
using Zaldenia.Android.Utils;
using Android.OS;
using Android.Views;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Core.UI;
using Android.Views.InputMethods;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Android.Base.Common;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using MvvmCross.Binding.Extensions;
using Zaldenia.Shimmer;
using MvvmCross.Binding.BindingContext;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using BaseResources = Teltarex.WhiteLabel.Android.Base.Common.Resources;
using CoreColors = Teltarex.WhiteLabel.Core.UI.Colors;

namespace Teltarex.WhiteLabel.Android.Common.Screens.More
{
    /// <summary>
    /// Portrait-only activity presented by MvvmCross, with FeedbackViewModel as its ViewModel.
    /// </summary>
    [MvxActivityPresentation]
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class FeedbackActivity : AppActivity<FeedbackViewModel>
    {
        /// <summary>
        /// Empty handler; it has no effect as it stands.
        /// </summary>
        private void OnClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Takes no action here when the feedback form fails to load.
        /// </summary>
        public void FormLoadFail()
        {
        }

        /// <summary>
        /// Takes no action here; the new button text is not applied to any view.
        /// </summary>
        public void MainButtonTextUpdated(string p0)
        {
        }

        /// <summary>
        /// Assigned in CreateView and used by the binding set at its end.
        /// </summary>
        private AppNavigationBar _topBar;
        private AppWebView _webView;
        private AppButton2 _startButton;

        /// <summary>
        /// Navigation bar, the explanation of the feedback form and a pinned button that starts it.
        /// </summary>
        protected override void CreateView()
        {
            // Vertical stacking puts the bar, the scroll area and the footer one under another, in
            // the order they are added.
            View.Orientation = global::Android.Widget.Orientation.Vertical;
            View.SetBackgroundColor(CoreColors.White.ToColor());

            _topBar = ViewBuilder.CreateView<AppNavigationBar>(this, ViewBuilder.Match, BaseResources.Dimensions.NavigationBarHeight);
            _topBar.SetBackgroundColor(CoreColors.Background.ToColor());
            View.AddView(_topBar);

            // Height 0 with weight 1 gives the scroll view all the height the bar and footer
            // leave, so the footer stays at the bottom however long the HTML is.
            var scrollView = ViewBuilder.CreateView<AndroidX.Core.Widget.NestedScrollView>(this, ViewBuilder.Match, 0);
            View.AddView(scrollView);
            scrollView.SetWeight(1);

            // Wrap height lets the web view grow to its full content, and the enclosing
            // NestedScrollView does the scrolling.
            _webView = ViewBuilder.CreateView<AppWebView>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            _webView.SetPadding(BaseResources.Dimensions.Padding);
            scrollView.AddView(_webView);

            var footer = ViewBuilder.CreateView<LinearLayout>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            footer.Orientation = global::Android.Widget.Orientation.Vertical;
            footer.SetBackgroundColor(CoreColors.White.ToColor());
            footer.SetPadding(BaseResources.Dimensions.Padding);
            // The 10dp elevation lifts the footer above the scrolled content, so it casts a shadow
            // over whatever scrolls behind it.
            footer.Elevation = 10.DpToPx();
            View.AddView(footer);

            _startButton = ViewBuilder.CreateView<AppButton2>(this, ViewBuilder.Match, BaseResources.Dimensions.ButtonHeight);
            footer.AddView(_startButton);

            _startButton.OnClicked += OnClick;

            // The bindings are declared only after all the views are built, because each Bind call
            // needs its target field.
            var set = this.CreateBindingSet<FeedbackActivity, FeedbackViewModel>();
            set.Bind(_topBar).For(v => v.Title).To(vm => vm.Title);
            // The web view renders whatever HTML string DisplayHtml holds, and it updates when
            // that string changes.
            set.Bind(_webView).For(v => v.Data).To(vm => vm.DisplayHtml);
            // Tapping the button runs the view model's C_Start command.
            set.Bind(_startButton).For(v => v.Command).To(vm => vm.C_Start);
            // None of the bindings declared above take effect until Apply is called.
            set.Apply();
        }
    }
}
