using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Webkit;
using Microsoft.Maui.ApplicationModel;
using Teltarex.WhiteLabel.Core;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.DAL;

namespace Teltarex.WhiteLabel.Android.Base.UI.Elements
{
    /// <summary>
    /// Shows the app's generated HTML (texts, pages, notices) as content of the screen: transparent,
    /// without scroll bars, growing with its content. Links tapped in the page go to the app's link
    /// handling; links it does not know open in the browser.
    /// </summary>
    public class AppWebView : WebView
    {
        public AppWebView(Context context) : base(context)
        {
            SetBackgroundColor(Color.Transparent);
            VerticalScrollBarEnabled = false;
            HorizontalScrollBarEnabled = false;
            OverScrollMode = OverScrollMode.Never;
            Settings.JavaScriptEnabled = true;
            SetWebViewClient(new LinkClient());
        }

        /// <summary>
        /// The HTML shown, loaded against the app's asset folder (so the page's fonts, styles and
        /// images resolve); null or empty shows an empty page.
        /// </summary>
        public new string Data
        {
            get => base.Data;
            set => LoadDataWithBaseURL(BaseUrl, value ?? string.Empty, "text/html", "UTF-8", null);
        }

        /// <summary>
        /// The app's bundled assets folder, so relative content loads from the app.
        /// </summary>
        private const string BaseUrl = "file:///android_asset/";

        /// <summary>
        /// Hands tapped links to the app (deep links, PDFs, ...); a link the app has no action for
        /// opens outside the app.
        /// </summary>
        private class LinkClient : WebViewClient
        {
            public override bool ShouldOverrideUrlLoading(WebView view, string url)
            {
                if (string.IsNullOrEmpty(url)) return false;
                _ = Open(url);
                return true;
            }

            private static async Task Open(string url)
            {
                try
                {
                    var args = await AppUrlController.Instance.OnRequestReceived(url);
                    if (args == null || args.Action == AppLinkAction.Empty)
                        await Launcher.TryOpenAsync(url);
                }
                catch (Exception e)
                {
                    AppData.TrackError(e);
                }
            }
        }
    }
}
