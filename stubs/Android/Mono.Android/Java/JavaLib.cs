// Stand-in for Android (Mono.Android: java.io / java.net / java.util.concurrent / javax.net.ssl /
// java.lang.reflect bits), no Android or JVM here: the exceptions the app switches on, a CompletableFuture that really
// completes (a peer made from a JNI handle counts as completed with null: nothing behind it would
// ever complete it), HttpURLConnection/URL as value holders. (org.json's JSONObject is in Bindings/.)
using Android.Runtime;

namespace Java.IO
{
    [Register("java/io/IOException", DoNotGenerateAcw = true)]
    public class IOException : Java.Lang.Exception
    {
        public IOException() { }
        public IOException(string message) : base(message) { }
        public IOException(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/io/FileNotFoundException", DoNotGenerateAcw = true)]
    public class FileNotFoundException : IOException
    {
        public FileNotFoundException() { }
        public FileNotFoundException(string message) : base(message) { }
        public FileNotFoundException(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Java.Net
{
    [Register("java/net/SocketTimeoutException", DoNotGenerateAcw = true)]
    public class SocketTimeoutException : Java.IO.IOException
    {
        public SocketTimeoutException() { }
        public SocketTimeoutException(string message) : base(message) { }
        public SocketTimeoutException(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/net/UnknownHostException", DoNotGenerateAcw = true)]
    public class UnknownHostException : Java.IO.IOException
    {
        public UnknownHostException() { }
        public UnknownHostException(string message) : base(message) { }
        public UnknownHostException(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/net/URL", DoNotGenerateAcw = true)]
    public sealed class URL : Java.Lang.Object
    {
        readonly System.Uri _uri;
        /// <summary>
        /// The spec only has to parse as an absolute System.Uri, so any scheme is accepted;
        /// java.net.URL throws MalformedURLException for a protocol it has no handler for.
        /// </summary>
        public URL(string spec) { _uri = System.Uri.TryCreate(spec, UriKind.Absolute, out var u) ? u : throw new MalformedURLException(spec); }
        /// <summary>
        /// A peer made from a JNI handle has no URI behind it, so Protocol, Host, Path, Query and
        /// File give null and Port gives -1.
        /// </summary>
        public URL(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        public string Protocol => _uri?.Scheme;
        public string Host => _uri?.Host;
        public int Port => _uri == null || _uri.IsDefaultPort ? -1 : _uri.Port;
        public string Path => _uri?.AbsolutePath;
        public string Query => string.IsNullOrEmpty(_uri?.Query) ? null : _uri.Query.Substring(1);
        public string File => _uri?.PathAndQuery;
        public override string ToString() => _uri?.ToString() ?? base.ToString();
    }

    [Register("java/net/MalformedURLException", DoNotGenerateAcw = true)]
    public class MalformedURLException : Java.IO.IOException
    {
        public MalformedURLException() { }
        public MalformedURLException(string message) : base(message) { }
    }

    [Register("java/net/URLConnection", DoNotGenerateAcw = true)]
    public abstract class URLConnection : Java.Lang.Object
    {
        readonly Dictionary<string, IList<string>> _props = new();
        protected URLConnection(URL url) { URL = url; }
        protected URLConnection(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        public URL URL { get; }
        public IDictionary<string, IList<string>> RequestProperties => _props;
        public void SetRequestProperty(string key, string value) => _props[key] = new List<string> { value };
        public void AddRequestProperty(string key, string value) { if (!_props.TryGetValue(key, out var l)) _props[key] = l = new List<string>(); l.Add(value); }
        public string GetRequestProperty(string key) => _props.TryGetValue(key, out var l) ? l.FirstOrDefault() : null;
        public int ConnectTimeout { get; set; }
        public int ReadTimeout { get; set; }
    }

    [Register("java/net/HttpURLConnection", DoNotGenerateAcw = true)]
    public abstract class HttpURLConnection : URLConnection
    {
        protected HttpURLConnection(URL url) : base(url) { }
        protected HttpURLConnection(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
        public string RequestMethod { get; set; } = "GET";
        /// <summary>
        /// No request is ever made here, so the code is always -1; Android's getResponseCode
        /// connects and returns the server's status.
        /// </summary>
        public virtual int ResponseCode => -1;
    }
}

namespace Javax.Net.Ssl
{
    [Register("javax/net/ssl/SSLException", DoNotGenerateAcw = true)]
    public class SSLException : Java.IO.IOException
    {
        public SSLException(string message) : base(message) { }
        public SSLException(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("javax/net/ssl/SSLPeerUnverifiedException", DoNotGenerateAcw = true)]
    public class SSLPeerUnverifiedException : SSLException
    {
        public SSLPeerUnverifiedException(string message) : base(message) { }
        public SSLPeerUnverifiedException(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}

namespace Java.Lang.Reflect
{
    [Register("java/lang/reflect/InvocationTargetException", DoNotGenerateAcw = true)]
    public class InvocationTargetException : Java.Lang.Exception
    {
        public InvocationTargetException() { }
        public InvocationTargetException(string message) : base(message) { }
    }
}

namespace Java.Util.Concurrent
{
    [Register("java/util/concurrent/CancellationException", DoNotGenerateAcw = true)]
    public class CancellationException : Java.Lang.IllegalStateException
    {
        public CancellationException() { }
        public CancellationException(string message) : base(message) { }
        public CancellationException(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/util/concurrent/ExecutionException", DoNotGenerateAcw = true)]
    public class ExecutionException : Java.Lang.Exception
    {
        public ExecutionException(Java.Lang.Throwable cause) : base(cause) { }
        public ExecutionException(string message) : base(message) { }
    }

    [Register("java/util/concurrent/Future", DoNotGenerateAcw = true)]
    public interface IFuture : IJavaObject
    {
        bool IsDone { get; }
        bool IsCancelled { get; }
        bool Cancel(bool mayInterruptIfRunning);
        Java.Lang.Object Get();
    }

    /// <summary>A future that is completed with Complete / CompleteExceptionally / Cancel.</summary>
    [Register("java/util/concurrent/CompletableFuture", DoNotGenerateAcw = true)]
    public class CompletableFuture : Java.Lang.Object, IFuture
    {
        readonly TaskCompletionSource<Java.Lang.Object> _tcs = new(TaskCreationOptions.RunContinuationsAsynchronously);

        public CompletableFuture() { }
        /// <summary>A peer of a Java future: nothing here completes it, so it is taken as done with null.</summary>
        public CompletableFuture(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { _tcs.TrySetResult(null); }

        public static CompletableFuture CompletedFuture(Java.Lang.Object value) { var f = new CompletableFuture(); f.Complete(value); return f; }

        public bool Complete(Java.Lang.Object value) => _tcs.TrySetResult(value);
        public bool CompleteExceptionally(Java.Lang.Throwable ex) => _tcs.TrySetException(new ExecutionException(ex));
        /// <summary>
        /// A second Cancel returns false because the task is already faulted, while Java's cancel
        /// returns true whenever the future ends up cancelled.
        /// </summary>
        public bool Cancel(bool mayInterruptIfRunning) => _tcs.TrySetException(new CancellationException());
        public bool IsDone => _tcs.Task.IsCompleted;
        public bool IsCancelled => _tcs.Task.Exception?.InnerException is CancellationException;
        public bool IsCompletedExceptionally => _tcs.Task.IsFaulted;
        public Java.Lang.Object Get()
        {
            try { return _tcs.Task.GetAwaiter().GetResult(); }
            catch (CancellationException) { throw; }
        }
        /// <summary>
        /// Join throws the same ExecutionException as Get; Java's join wraps the failure in
        /// CompletionException instead.
        /// </summary>
        public Java.Lang.Object Join() => Get();
        internal Task<Java.Lang.Object> Task => _tcs.Task;
    }

    public static class IFutureExtensions
    {
        /// <summary>The future's value as a task (a CompletableFuture completes it; any other future is waited on a pool thread).</summary>
        public static Task<Java.Lang.Object> GetAsync(this IFuture future)
        {
            if (future == null) return System.Threading.Tasks.Task.FromResult<Java.Lang.Object>(null);
            if (future is CompletableFuture cf) return cf.Task;
            return System.Threading.Tasks.Task.Run(future.Get);
        }
        /// <summary>
        /// Timeout and unit are ignored, so the task waits with no limit, unlike a timed get that
        /// gives up with a timeout.
        /// </summary>
        public static Task<Java.Lang.Object> GetAsync(this IFuture future, long timeout, TimeUnit unit) => GetAsync(future);
    }

    public enum TimeUnit { Nanoseconds, Microseconds, Milliseconds, Seconds, Minutes, Hours, Days }
}
