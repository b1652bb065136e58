// Stand-in for Android (OkHttp: Square.OkHttp3 Xamarin binding), no Android/Java here: what the app's network logger
// reads from a request (URL, method) and a response (code). The types themselves are declared in
// Bindings/; these partial parts add the members. A peer made from a JNI handle has nothing behind
// it, so its values are empty (null / 0), as JNI calls return defaults here.
using Android.Runtime;

namespace Square.OkHttp3
{
    public sealed partial class Request
    {
        HttpUrl _url;
        string _method;
        /// <summary>A request for a URL and method (stand-in constructor; OkHttp uses Request.Builder).</summary>
        public Request(string url, string method) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            _url = HttpUrl.Parse(url);
            _method = method;
        }
        public HttpUrl Url() => _url;
        public string Method() => _method;
    }

    public sealed partial class Response
    {
        int _code;
        Request _request;
        public Response(Request request, int code) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            _request = request;
            _code = code;
        }
        public int Code() => _code;
        public Request Request() => _request;
        public bool IsSuccessful => _code >= 200 && _code < 300;
    }

    public sealed class HttpUrl : Java.Lang.Object
    {
        readonly System.Uri _uri;
        HttpUrl(System.Uri uri) { _uri = uri; }
        public static HttpUrl Parse(string url) => System.Uri.TryCreate(url, UriKind.Absolute, out var u) && (u.Scheme == "http" || u.Scheme == "https") ? new HttpUrl(u) : null;
        public string Scheme() => _uri.Scheme;
        public string Host() => _uri.Host;
        public int Port() => _uri.Port;
        public string EncodedPath() => _uri.AbsolutePath;
        public string EncodedQuery() => string.IsNullOrEmpty(_uri.Query) ? null : _uri.Query.Substring(1);
        public IList<string> PathSegments() => _uri.AbsolutePath.Split('/', StringSplitOptions.RemoveEmptyEntries).Select(System.Uri.UnescapeDataString).ToList();
        public override string ToString() => _uri.ToString();
    }
}
