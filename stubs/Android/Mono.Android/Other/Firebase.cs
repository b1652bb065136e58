// Stand-in for Android (Firebase Dynamic Links and Google Play Services tasks: Xamarin.Firebase.DynamicLinks,
// Xamarin.GooglePlayServices.Tasks), no Google services here: GetDynamicLink reads a long dynamic link
// offline (its deep link is the "link" query parameter, the way Firebase decodes it); a short link
// would need Firebase's servers, so it gives no link data (null), as Firebase does for intents
// that carry no dynamic link. Play-services tasks are awaitable (Android.Gms.Extensions).
using System.Runtime.CompilerServices;
using Android.Content;
using Android.Runtime;

namespace Android.Gms.Tasks
{
    /// <summary>com.google.android.gms.tasks.Task: completes once with a result or an exception.</summary>
    public class Task : Java.Lang.Object
    {
        readonly TaskCompletionSource<Java.Lang.Object> _tcs = new(TaskCreationOptions.RunContinuationsAsynchronously);
        public Task() { }
        protected Task(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { _tcs.TrySetResult(null); }

        public static Task FromResult(Java.Lang.Object result) { var t = new Task(); t.SetResult(result); return t; }
        public static Task FromException(Java.Lang.Exception e) { var t = new Task(); t.SetException(e); return t; }
        internal void SetResult(Java.Lang.Object result) => _tcs.TrySetResult(result);
        internal void SetException(Java.Lang.Exception e) => _tcs.TrySetException(e);

        public bool IsComplete => _tcs.Task.IsCompleted;
        public bool IsSuccessful => _tcs.Task.Status == TaskStatus.RanToCompletion;
        public bool IsCanceled => _tcs.Task.IsCanceled;
        public Java.Lang.Object Result => _tcs.Task.Result;
        public Java.Lang.Exception Exception => _tcs.Task.Exception?.InnerException as Java.Lang.Exception;
        internal System.Threading.Tasks.Task<Java.Lang.Object> AsTask() => _tcs.Task;

        public Task AddOnSuccessListener(IOnSuccessListener listener)
        {
            _tcs.Task.ContinueWith(t => { if (t.Status == TaskStatus.RanToCompletion) Android.OS.Handler.Main.Post(() => listener?.OnSuccess(t.Result)); });
            return this;
        }
        public Task AddOnFailureListener(IOnFailureListener listener)
        {
            _tcs.Task.ContinueWith(t => { if (t.IsFaulted) Android.OS.Handler.Main.Post(() => listener?.OnFailure(Exception)); });
            return this;
        }
    }

    public interface IOnSuccessListener : IJavaObject { void OnSuccess(Java.Lang.Object result); }
    public interface IOnFailureListener : IJavaObject { void OnFailure(Java.Lang.Exception e); }
}

namespace Android.Gms.Extensions
{
    public static class TasksExtensions
    {
        public static TaskAwaiter<Java.Lang.Object> GetAwaiter(this Android.Gms.Tasks.Task task) => task.AsTask().GetAwaiter();
        public static System.Threading.Tasks.Task<Java.Lang.Object> AsAsync(this Android.Gms.Tasks.Task task) => task.AsTask();
        public static async System.Threading.Tasks.Task<T> AsAsync<T>(this Android.Gms.Tasks.Task task) where T : Java.Lang.Object => (T)await task.AsTask();
    }
}

namespace Firebase.DynamicLinks
{
    public class PendingDynamicLinkData : Java.Lang.Object
    {
        public PendingDynamicLinkData(Android.Net.Uri link, long clickTimestamp, int minimumAppVersion)
        {
            Link = link; ClickTimestamp = clickTimestamp; MinimumAppVersion = minimumAppVersion;
        }
        protected PendingDynamicLinkData(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public Android.Net.Uri Link { get; }
        public long ClickTimestamp { get; }
        public int MinimumAppVersion { get; }
        public Android.OS.Bundle ExtensionBundle { get; } = new Android.OS.Bundle();
    }

    public class FirebaseDynamicLinks : Java.Lang.Object
    {
        static readonly FirebaseDynamicLinks _instance = new();
        public static FirebaseDynamicLinks Instance => _instance;

        /// <summary>The deep link of a long dynamic link in the intent's data, else no data (null).</summary>
        public Android.Gms.Tasks.Task GetDynamicLink(Intent intent)
        {
            var data = intent?.Data;
            var link = data?.GetQueryParameter("link");
            if (string.IsNullOrEmpty(link)) return Android.Gms.Tasks.Task.FromResult(null);
            var minVersion = int.TryParse(data.GetQueryParameter("amv"), out var v) ? v : 0;
            return Android.Gms.Tasks.Task.FromResult(new PendingDynamicLinkData(Android.Net.Uri.Parse(link), Java.Lang.JavaSystem.CurrentTimeMillis(), minVersion));
        }
        public Android.Gms.Tasks.Task GetDynamicLink(Android.Net.Uri dynamicLinkUri) =>
            GetDynamicLink(new Intent(Intent.ActionView, dynamicLinkUri));
    }
}
