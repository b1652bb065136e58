/*
 * Builds a full-screen error page with a navigation bar above a white content area. The content
 * area holds a header image, a web view showing HTML, and a padded command button. Init builds
 * this tree once from the constructor. The Helper setter then fills the image, HTML and button
 * from an ErrorHelper, and ShowNavBar toggles the bar. Both setters use the fields that Init
 * assigns, so they only work after construction.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;

namespace Teltarex.WhiteLabel.Android.Base.UI.Elements.Error
{
    public class ErrorView : LinearLayout
    {
        /// <summary>
        /// Public so that callers can configure the bar, such as its title or actions, directly.
        /// </summary>
        public AppNavigationBar NavBar;

        private AppImageHeader _image;
        private AppWebView _webView;
        private AppButton2 _button;

        public ErrorView(Context context) : base(context)
        {
            Init(context);
        }

        public bool ShowNavBar
        {
            set
            {
                NavBar.Visibility = value
                    ? ViewStates.Visible
                    : ViewStates.Gone;
                // A shown bar gets top padding equal to the status bar height so it sits below the
                // status bar; when the bar is hidden the padding is removed.
                this.SetPaddingTop(value ? ScreenUtils.GetStatusBarHeight() : 0);
            }
        }

        public ErrorHelper Helper
        {
            set
            {
                // A null helper leaves whatever content was set before unchanged.
                if (value == null)
                    return;
                _image.Visibility = value.ShowImage
                    ? ViewStates.Visible
                    : ViewStates.Gone;
                // The image is assigned even when ShowImage is false; it is only hidden.
                _image.SetHeaderImage(value.Image.ToDrawable(), AppImageHeader.Size.Full);
                _webView.Data = value.Html;
                _button.SetCommand(value.Command);
                // Without a command the button is removed from layout, so no inert button appears
                // under the text.
                _button.Visibility = value.Command != null
                    ? ViewStates.Visible
                    : ViewStates.Gone;
            }
        }

        private void Init(Context context)
        {
            LayoutParameters = new LayoutParams(ViewBuilder.Match, ViewBuilder.Match);
            Orientation = Orientation.Vertical;
            NavBar = ViewBuilder.CreateView<AppNavigationBar>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            AddView(NavBar);

            var content = ViewBuilder.CreateView<LinearLayout>(Context, ViewBuilder.Match, ViewBuilder.Match);
            content.Orientation = Orientation.Vertical;
            content.SetBackgroundColor(Colors.White.ToColor());

            _image = ViewBuilder.CreateView<AppImageHeader>(Context, ViewBuilder.Match, Dimensions.ImageHeaderHeight);
            _image.SetBackgroundColor(Colors.Background.ToColor());
            _image.SetOverlayColor(Colors.White.ToColor());
            // Zero height together with weight 1, set below, makes the web view fill the space
            // left between the image header and the button container.
            _webView = ViewBuilder.CreateView<AppWebView>(context, ViewBuilder.Match, 0);
            _webView.SetBackgroundColor(global::Android.Graphics.Color.Transparent);
            _webView.SetMargins(Dimensions.Padding);
            // Turns off the overscroll effect so the HTML area does not bounce or glow at its
            // edges.
            _webView.OverScrollMode = OverScrollMode.Never;

            content.AddView(_image);
            content.AddView(_webView);
            _webView.SetWeight(1);
            
            var buttonContainer = ViewBuilder.CreateView<LinearLayout>(context, ViewBuilder.Match, ViewBuilder.Wrap);
            buttonContainer.SetPadding(Dimensions.Padding);
            _button = ViewBuilder.CreateView<AppButton2>(context, ViewBuilder.Match, ViewBuilder.Wrap);
            buttonContainer.AddView(_button);
            content.AddView(buttonContainer);

            AddView(content);
        }
    }
}
