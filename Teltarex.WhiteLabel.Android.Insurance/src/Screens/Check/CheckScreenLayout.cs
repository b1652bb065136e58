/*
 * Builds the view tree shared by the check's start and finish screens and gives back the views
 * they bind. StartActivity and FinishActivity each call Create from CreateView, store the three
 * returned views in their own members, and only then call Bind. The given layout is split into a
 * weighted scroll area and a footer below it. Header size and image come from the caller.
 */
using Android.Widget;
using AndroidX.Core.Widget;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using BaseResources = Teltarex.WhiteLabel.Android.Base.Common.Resources;
using CoreColors = Teltarex.WhiteLabel.Core.UI.Colors;

namespace Teltarex.WhiteLabel.Android.Insurance.Screens.Check
{
    /// <summary>
    /// The layout the check's start and finish screens share: the header image and the HTML text
    /// scroll above a pinned footer with the button, as on the onboarding screens.
    /// </summary>
    internal static class CheckScreenLayout
    {
        /// <summary>Builds the layout into <paramref name="view"/> and returns the views the screen binds.</summary>
        public static (AppWebView WebView, LinearLayout Footer, AppButton2 Button) Create(global::Android.App.Activity activity, LinearLayout view, global::Android.Graphics.Drawables.Drawable headerImage, AppImageHeader.Size headerSize)
        {
            // Vertical orientation is required for the weighted height below to split the space
            // top to bottom.
            view.Orientation = global::Android.Widget.Orientation.Vertical;

            // Height 0 with weight 1 makes the scroll view take whatever height the footer leaves,
            // which keeps the footer at the bottom while the content scrolls.
            var scrollView = ViewBuilder.CreateView<NestedScrollView>(activity, ViewBuilder.Match, 0);
            scrollView.SetBackgroundColor(CoreColors.White.ToColor());
            view.AddView(scrollView);
            scrollView.SetWeight(1);

            var main = ViewBuilder.CreateView<LinearLayout>(activity, ViewBuilder.Match, ViewBuilder.Wrap);
            main.Orientation = global::Android.Widget.Orientation.Vertical;
            scrollView.AddView(main);

            var image = ViewBuilder.CreateView<AppImageHeader>(activity, ViewBuilder.Match, BaseResources.Dimensions.ImageHeaderHeight);
            // headerSize is passed through to the header as given.
            image.SetHeaderImage(headerImage, headerSize);
            image.SetBackgroundColor(CoreColors.Background.ToColor());
            main.AddView(image);

            var body = ViewBuilder.CreateView<LinearLayout>(activity, ViewBuilder.Match, ViewBuilder.Wrap);
            body.Orientation = global::Android.Widget.Orientation.Vertical;
            body.SetPadding(BaseResources.Dimensions.Padding);
            main.AddView(body);

            var webView = ViewBuilder.CreateView<AppWebView>(activity, ViewBuilder.Match, ViewBuilder.Wrap);
            body.AddView(webView);

            var footer = ViewBuilder.CreateView<LinearLayout>(activity, ViewBuilder.Match, ViewBuilder.Wrap);
            footer.Orientation = global::Android.Widget.Orientation.Vertical;
            footer.SetBackgroundColor(CoreColors.White.ToColor());
            footer.SetPadding(BaseResources.Dimensions.Padding);
            // The 10dp elevation casts a shadow over the scrolled content behind the footer.
            footer.Elevation = 10.DpToPx();
            // Added after the scroll view, so the footer comes last in the vertical order.
            view.AddView(footer);

            var button = ViewBuilder.CreateView<AppButton2>(activity, ViewBuilder.Match, BaseResources.Dimensions.ButtonHeight);
            footer.AddView(button);

            // Only these three views are returned; the image, body and scroll view stay reachable
            // only through the view tree.
            return (webView, footer, button);
        }
    }
}
