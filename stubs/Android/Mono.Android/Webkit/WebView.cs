// Stand-in for Android (Mono.Android: Android.Webkit), no Android here and no browser engine: a
// WebView keeps what it was asked to load (URL, or HTML with its base URL), its settings, clients and
// JavaScript interfaces; loading calls the client's OnPageStarted/OnPageFinished on the main looper;
// JavaScript is not run (EvaluateJavascript answers "null", as for a page without that function).
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public class AbsoluteLayout : ViewGroup
    {
        public AbsoluteLayout(Context context) : base(context) { }
        public AbsoluteLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected AbsoluteLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Android.Webkit
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class JavascriptInterfaceAttribute : Attribute { }

    public interface IValueCallback : IJavaObject
    {
        void OnReceiveValue(Java.Lang.Object value);
    }

    public enum CacheModes { Default = -1, NoCache = 2, CacheElseNetwork = 1, CacheOnly = 3 }
    public enum MixedContentHandling { AlwaysAllow = 0, NeverAllow = 1, CompatibilityMode = 2 }

    public class WebSettings : Java.Lang.Object
    {
        public bool JavaScriptEnabled { get; set; }
        public bool DomStorageEnabled { get; set; }
        public bool AllowFileAccess { get; set; } = true;
        public bool AllowContentAccess { get; set; } = true;
        public bool LoadWithOverviewMode { get; set; }
        public bool UseWideViewPort { get; set; }
        public bool BuiltInZoomControls { get; set; }
        public bool DisplayZoomControls { get; set; } = true;
        public bool JavaScriptCanOpenWindowsAutomatically { get; set; }
        public bool MediaPlaybackRequiresUserGesture { get; set; } = true;
        public int TextZoom { get; set; } = 100;
        public string UserAgentString { get; set; } = "Mozilla/5.0 (Linux; Android) stand-in WebView";
        public string DefaultTextEncodingName { get; set; } = "UTF-8";
        public CacheModes CacheMode { get; set; } = CacheModes.Default;
        public MixedContentHandling MixedContentMode { get; set; } = MixedContentHandling.NeverAllow;
        public void SetSupportZoom(bool support) { }
    }

    public class WebView : Android.Widget.AbsoluteLayout
    {
        readonly Dictionary<string, Java.Lang.Object> _interfaces = new();

        public WebView(Context context) : base(context) { }
        public WebView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected WebView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public WebSettings Settings { get; } = new WebSettings();
        public WebViewClient WebViewClient { get; private set; } = new WebViewClient();
        public WebChromeClient WebChromeClient { get; private set; }
        public void SetWebViewClient(WebViewClient client) => WebViewClient = client ?? new WebViewClient();
        public void SetWebChromeClient(WebChromeClient client) => WebChromeClient = client;
        public IReadOnlyDictionary<string, Java.Lang.Object> JavascriptInterfaces => _interfaces;
        public void AddJavascriptInterface(Java.Lang.Object @object, string name) => _interfaces[name] = @object;
        public void RemoveJavascriptInterface(string name) => _interfaces.Remove(name);

        /// <summary>The URL last loaded (for LoadDataWithBaseURL the history URL or base URL).</summary>
        public string Url { get; private set; }
        public string OriginalUrl { get; private set; }
        /// <summary>The HTML/data last loaded with LoadData/LoadDataWithBaseURL (null after LoadUrl).</summary>
        public string Data { get; private set; }
        public string MimeType { get; private set; }
        public string Title { get; private set; }
        public int Progress { get; private set; }
        readonly List<string> _history = new();
        public bool CanGoBack() => _history.Count > 1;
        public void GoBack() { if (CanGoBack()) { _history.RemoveAt(_history.Count - 1); LoadUrl(_history[^1], addToHistory: false); } }
        /// <summary>
        /// Always false in this stub, and GoBack removes the entry it leaves; in Android, going
        /// back keeps that page, so CanGoForward becomes true.
        /// </summary>
        public bool CanGoForward() => false;

        public virtual void LoadUrl(string url) => LoadUrl(url, addToHistory: true);
        /// <summary>
        /// The extra headers are dropped here, while Android sends them with the request.
        /// </summary>
        public virtual void LoadUrl(string url, IDictionary<string, string> additionalHttpHeaders) => LoadUrl(url);
        void LoadUrl(string url, bool addToHistory)
        {
            Url = OriginalUrl = url; Data = null; MimeType = null;
            if (addToHistory && url != null) _history.Add(url);
            Loaded(url);
        }
        public void LoadData(string data, string mimeType, string encoding)
        {
            Data = data; MimeType = mimeType; Url = OriginalUrl = "data:" + mimeType;
            Loaded(Url);
        }
        public void LoadDataWithBaseURL(string baseUrl, string data, string mimeType, string encoding, string historyUrl)
        {
            Data = data; MimeType = mimeType; Url = historyUrl ?? baseUrl ?? "about:blank"; OriginalUrl = baseUrl;
            Title = TitleOf(data);
            Loaded(Url);
        }

        static string TitleOf(string html)
        {
            var m = System.Text.RegularExpressions.Regex.Match(html ?? "", "<title>(.*?)</title>", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
            return m.Success ? System.Net.WebUtility.HtmlDecode(m.Groups[1].Value.Trim()) : null;
        }

        void Loaded(string url)
        {
            var client = WebViewClient;
            Progress = 0;
            Post(() =>
            {
                client?.OnPageStarted(this, url, null);
                Progress = 100;
                // Progress jumps straight from 0 to 100, and OnReceivedTitle is never called, even
                // when LoadDataWithBaseURL found a title; Android reports progress in steps and
                // passes the page title to the chrome client.
                WebChromeClient?.OnProgressChanged(this, 100);
                client?.OnPageFinished(this, url);
            });
        }

        /// <summary>No JavaScript engine: the callback gets "null" on the main looper.</summary>
        public void EvaluateJavascript(string script, IValueCallback resultCallback)
        {
            if (resultCallback != null) Post(() => resultCallback.OnReceiveValue(new Java.Lang.String("null")));
        }

        public void Reload() => Loaded(Url);
        public void StopLoading() { }
        public void ClearHistory() => _history.Clear();
        public void ClearCache(bool includeDiskFiles) { }
        public void OnPause() { }
        public void OnResume() { }
        public void Destroy() { _interfaces.Clear(); }
        public static void SetWebContentsDebuggingEnabled(bool enabled) { }

        /// <summary>The page as plain text (tags dropped), for printing the screen.</summary>
        public string PageText => Data == null ? null : Android.Text.Html.FromHtml(System.Text.RegularExpressions.Regex.Replace(Data, "<(script|style)[^>]*>.*?</\\1>", "", System.Text.RegularExpressions.RegexOptions.Singleline | System.Text.RegularExpressions.RegexOptions.IgnoreCase)).ToString();
    }

    public class WebViewClient : Java.Lang.Object
    {
        public WebViewClient() { }
        protected WebViewClient(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public virtual bool ShouldOverrideUrlLoading(WebView view, string url) => false;
        public virtual bool ShouldOverrideUrlLoading(WebView view, IWebResourceRequest request) => ShouldOverrideUrlLoading(view, request?.Url?.ToString());
        public virtual void OnPageStarted(WebView view, string url, Bitmap favicon) { }
        public virtual void OnPageFinished(WebView view, string url) { }
        public virtual void OnReceivedError(WebView view, IWebResourceRequest request, WebResourceError error) { }
    }

    public class WebChromeClient : Java.Lang.Object
    {
        public WebChromeClient() { }
        protected WebChromeClient(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public virtual void OnProgressChanged(WebView view, int newProgress) { }
        public virtual void OnReceivedTitle(WebView view, string title) { }
    }

    public interface IWebResourceRequest : IJavaObject
    {
        Android.Net.Uri Url { get; }
        string Method { get; }
        bool IsForMainFrame { get; }
    }

    public abstract class WebResourceError : Java.Lang.Object
    {
        public abstract Java.Lang.ICharSequence Description { get; }
        public abstract int ErrorCode { get; }
    }

    public sealed class CookieManager : Java.Lang.Object
    {
        static readonly CookieManager _instance = new();
        readonly Dictionary<string, List<string>> _cookies = new();
        public static CookieManager Instance => _instance;
        /// <summary>
        /// Cookies here are kept per exact URL string, and a cookie with a name already stored is
        /// added again rather than replaced; Android parses the cookie and matches it by domain and
        /// path.
        /// </summary>
        public void SetCookie(string url, string value) { lock (_cookies) { if (!_cookies.TryGetValue(url, out var l)) _cookies[url] = l = new(); l.Add(value); } }
        public string GetCookie(string url) { lock (_cookies) return _cookies.TryGetValue(url, out var l) ? string.Join("; ", l) : null; }
        /// <summary>
        /// The callback runs at once with true, even when nothing was stored; Android calls it
        /// later with whether any cookies were removed.
        /// </summary>
        public void RemoveAllCookies(IValueCallback callback) { lock (_cookies) _cookies.Clear(); callback?.OnReceiveValue(new Java.Lang.Boolean(true)); }
        public void Flush() { }
        public void SetAcceptCookie(bool accept) { }
    }
}
