using Android.Widget;
using AndroidX.Core.Widget;
using MvvmCross.Binding.BindingContext;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.ViewModels.Insurance.Check;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using BaseResources = Teltarex.WhiteLabel.Android.Base.Common.Resources;
using CoreColors = Teltarex.WhiteLabel.Core.UI.Colors;

namespace Teltarex.WhiteLabel.Android.Insurance.Screens.Check
{
    /// <summary>
    /// The view of the screen: the header image and the HTML text scroll above a pinned footer with
    /// the button, as on the onboarding screens.
    /// </summary>
    public partial class StartActivity
    {
        /// <summary>
        /// A binding set for this screen and its view model whose lines chain:
        /// <c>SetBindingContext.Bind(a).For(..).To(..).Bind(b)...Apply()</c>.
        /// </summary>
        private MvxFluentBindingDescriptionSet<StartActivity, StartViewModel> SetBindingContext => this.CreateBindingSet<StartActivity, StartViewModel>();

        protected override void CreateView()
        {
            View.Orientation = global::Android.Widget.Orientation.Vertical;

            var scrollView = ViewBuilder.CreateView<NestedScrollView>(this, ViewBuilder.Match, 0);
            scrollView.SetBackgroundColor(CoreColors.White.ToColor());
            View.AddView(scrollView);
            scrollView.SetWeight(1);

            var main = ViewBuilder.CreateView<LinearLayout>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            main.Orientation = global::Android.Widget.Orientation.Vertical;
            scrollView.AddView(main);

            var image = ViewBuilder.CreateView<AppImageHeader>(this, ViewBuilder.Match, BaseResources.Dimensions.ImageHeaderHeight);
            image.SetHeaderImage(HeaderImage, HeaderSize);
            image.SetBackgroundColor(CoreColors.Background.ToColor());
            main.AddView(image);

            var body = ViewBuilder.CreateView<LinearLayout>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            body.Orientation = global::Android.Widget.Orientation.Vertical;
            body.SetPadding(BaseResources.Dimensions.Padding);
            main.AddView(body);

            WebView = ViewBuilder.CreateView<AppWebView>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            body.AddView(WebView);

            Footer = ViewBuilder.CreateView<LinearLayout>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            Footer.Orientation = global::Android.Widget.Orientation.Vertical;
            Footer.SetBackgroundColor(CoreColors.White.ToColor());
            Footer.SetPadding(BaseResources.Dimensions.Padding);
            Footer.Elevation = 10.DpToPx();
            View.AddView(Footer);

            Button = ViewBuilder.CreateView<AppButton2>(this, ViewBuilder.Match, BaseResources.Dimensions.ButtonHeight);
            Footer.AddView(Button);

            Bind();
        }
    }
}
