// Stand-in for Android (Mono.Android: Android.App.Activity/Application), no Android here: an activity
// keeps its intent, window and content view and gets its lifecycle calls from the stand-in activity
// manager (ActivityHost); Finish/OnBackPressed hand it back so the activity below resumes.
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
    public enum Result { Canceled = 0, Ok = -1, FirstUser = 1 }

    /// <summary>Where an activity is in its lifecycle (stand-in only; the host and tests read it).</summary>
    public enum ActivityState { Initialized, Created, Started, Resumed, Paused, Stopped, Destroyed }

    public class Activity : ContextThemeWrapper
    {
        Window _window;
        Intent _intent;

        public Activity() { }
        protected Activity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public ActivityState State { get; internal set; } = ActivityState.Initialized;
        public virtual Intent Intent { get => _intent; set => _intent = value; }
        public Application Application { get; internal set; }
        public Window Window => _window ??= new Window(this);
        public LayoutInflater LayoutInflater => LayoutInflater.From(this);
        public IWindowManager WindowManager => Android.Views.WindowManagerImpl.Instance;
        public View CurrentFocus => _window?.CurrentFocus;
        public bool IsFinishing { get; internal set; }
        public bool IsDestroyed => State == ActivityState.Destroyed;
        /// <summary>
        /// This stub always answers false; on Android it is true while the activity is being
        /// destroyed so that it can be recreated for a configuration change.
        /// </summary>
        public bool IsChangingConfigurations => false;
        public bool HasWindowFocus => State == ActivityState.Resumed;
        public ScreenOrientation RequestedOrientation { get; set; } = ScreenOrientation.Unspecified;
        public ComponentName ComponentName => new ComponentName(PackageName, GetType().FullName);
        public ComponentName CallingActivity => ResultTo == null ? null : new ComponentName(PackageName, ResultTo.GetType().FullName);
        public string Title { get; set; }
        public void SetTitle(int titleId) => Title = GetString(titleId);
        public Result ResultCode { get; private set; } = Result.Canceled;
        public Intent ResultData { get; private set; }
        internal Activity ResultTo { get; set; }
        internal int RequestCode { get; set; } = -1;

        public override Context ApplicationContext => Application ?? base.ApplicationContext;

        /// <summary>The root view given to SetContentView (the only child of the window's decor view).</summary>
        public View ContentView => Window.DecorView is ViewGroup decor && decor.ChildCount > 0 ? decor.GetChildAt(0) : null;

        public virtual void SetContentView(View view) =>
            SetContentView(view, new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
        public virtual void SetContentView(View view, ViewGroup.LayoutParams @params)
        {
            var decor = (ViewGroup)Window.DecorView;
            decor.RemoveAllViews();
            if (view != null) decor.AddView(view, @params ?? view.LayoutParameters);
            OnContentChanged();
        }
        /// <summary>No layout XML here: a layout id gives an empty content frame.</summary>
        public virtual void SetContentView(int layoutResID) => SetContentView(new Android.Widget.FrameLayout(this));
        public virtual void AddContentView(View view, ViewGroup.LayoutParams @params) => ((ViewGroup)Window.DecorView).AddView(view, @params);
        public virtual void OnContentChanged() { }
        public virtual T FindViewById<T>(int id) where T : View => Window.DecorView.FindViewById<T>(id);
        public View FindViewById(int id) => Window.DecorView.FindViewById(id);

        // --- lifecycle (called by ActivityHost) ------------------------------------------------------
        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnPostCreate(Bundle savedInstanceState) { }
        protected virtual void OnStart() { }
        protected virtual void OnRestart() { }
        protected virtual void OnResume() { }
        protected virtual void OnPostResume() { }
        protected virtual void OnPause() { }
        protected virtual void OnStop() { }
        protected virtual void OnDestroy() { }
        protected virtual void OnNewIntent(Intent intent) { }
        protected virtual void OnSaveInstanceState(Bundle outState) { }
        protected virtual void OnRestoreInstanceState(Bundle savedInstanceState) { }
        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data) { }
        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults) { }
        public virtual void OnConfigurationChanged(Configuration newConfig) { }
        public virtual void OnWindowFocusChanged(bool hasFocus) { }
        public virtual void OnAttachedToWindow() { }
        public virtual void OnLowMemory() { }
        public virtual bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {
            if (keyCode == Keycode.Back) { OnBackPressed(); return true; }
            return false;
        }

        internal void PerformCreate(Bundle state) { OnCreate(state); IsCreated = true; if (!IsFinishing) OnPostCreate(state); }
        /// <summary>OnCreate has returned (fragments committed before that wait for it, like on Android).</summary>
        public bool IsCreated { get; private set; }
        internal void PerformStart() => OnStart();
        internal void PerformRestart() => OnRestart();
        internal void PerformResume() { OnResume(); OnPostResume(); }
        internal void PerformPause() => OnPause();
        internal void PerformStop() => OnStop();
        internal void PerformDestroy() => OnDestroy();
        internal void PerformNewIntent(Intent intent) => OnNewIntent(intent);
        internal void PerformActivityResult(int requestCode, Result resultCode, Intent data) => OnActivityResult(requestCode, resultCode, data);

        /// <summary>Back key: the default finishes this activity (the one below resumes).</summary>
        public virtual void OnBackPressed() => Finish();

        public virtual void Finish() => ActivityHost.Finish(this);
        /// <summary>
        /// Only this activity finishes here. On Android, FinishAndRemoveTask finishes every
        /// activity in the task and removes the task from recents.
        /// </summary>
        public void FinishAndRemoveTask() => Finish();
        public void FinishAffinity() => ActivityHost.FinishAll();
        public void FinishActivity(int requestCode) => ActivityHost.FinishStartedFor(this, requestCode);
        /// <summary>
        /// Nothing moves and true always comes back, whatever nonRoot is. On Android the task goes
        /// behind other tasks, and false comes back when nonRoot is false and this is not the root
        /// activity.
        /// </summary>
        public bool MoveTaskToBack(bool nonRoot) => true;
        /// <summary>
        /// An empty body in this stub: the activity is neither destroyed nor created again. Android
        /// recreates it with a new instance.
        /// </summary>
        public void Recreate() { }

        public void SetResult(Result resultCode) { ResultCode = resultCode; ResultData = null; }
        public void SetResult(Result resultCode, Intent data) { ResultCode = resultCode; ResultData = data; }

        public virtual void StartActivityForResult(Intent intent, int requestCode) => ActivityHost.StartActivity(this, intent, requestCode, null);
        /// <summary>
        /// The options bundle is dropped here. Android passes it on to the launch, for example for
        /// transition animations.
        /// </summary>
        public virtual void StartActivityForResult(Intent intent, int requestCode, Bundle options) => StartActivityForResult(intent, requestCode);
        public override void StartActivity(Intent intent) => ActivityHost.StartActivity(this, intent, -1, null);

        /// <summary>Permissions are granted on this host; the answer comes back on the main looper.</summary>
        public void RequestPermissions(string[] permissions, int requestCode) =>
            Handler.Main.Post(() => OnRequestPermissionsResult(requestCode, permissions, permissions.Select(_ => Permission.Granted).ToArray()));
        /// <summary>
        /// Always false in this stub. On Android it can be true after the user has denied the
        /// permission before.
        /// </summary>
        public bool ShouldShowRequestPermissionRationale(string permission) => false;

        /// <summary>Runs the action now (the caller is taken to be on the UI thread, as in the stand-in everything is).</summary>
        public void RunOnUiThread(Action action) => action?.Invoke();
        public void RunOnUiThread(Java.Lang.IRunnable action) => action?.Run();

        public void OverridePendingTransition(int enterAnim, int exitAnim) { }
        public virtual Java.Lang.Object GetSystemServiceCompat(string name) => GetSystemService(name);
    }

    public interface IActivityLifecycleCallbacks : IJavaObject
    {
        void OnActivityCreated(Activity activity, Bundle savedInstanceState);
        void OnActivityStarted(Activity activity);
        void OnActivityResumed(Activity activity);
        void OnActivityPaused(Activity activity);
        void OnActivityStopped(Activity activity);
        void OnActivitySaveInstanceState(Activity activity, Bundle outState);
        void OnActivityDestroyed(Activity activity);
    }

    public class Application : ContextWrapper
    {
        static Context _context;
        internal readonly List<IActivityLifecycleCallbacks> LifecycleCallbacks = new();

        public Application() : base((Context)null) { }
        protected Application(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>The application context: set when ActivityHost starts the application.</summary>
        public static Context Context { get => _context; internal set => _context = value; }

        public virtual void OnCreate() { }
        public virtual void OnTerminate() { }
        public virtual void OnLowMemory() { }
        public virtual void OnTrimMemory(TrimMemory level) { }
        public virtual void OnConfigurationChanged(Configuration newConfig) { }

        public void RegisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks callback) { if (callback != null) lock (LifecycleCallbacks) LifecycleCallbacks.Add(callback); }
        public void UnregisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks callback) { lock (LifecycleCallbacks) LifecycleCallbacks.Remove(callback); }
        public override Context ApplicationContext => this;
    }

    public enum TrimMemory { Complete = 80, Moderate = 60, Background = 40, UiHidden = 20, RunningCritical = 15, RunningLow = 10, RunningModerate = 5 }

    public abstract class Service : ContextWrapper
    {
        protected Service() : base((Context)null) { }
        protected Service(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public Application Application => Application.Context as Application;
        public virtual IBinder OnBind(Intent intent) => null;
        public virtual void OnCreate() { }
        public virtual StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId) => StartCommandResult.Sticky;
        public virtual void OnDestroy() { }
        /// <summary>
        /// An empty body: the service keeps running and OnDestroy is not called. On Android,
        /// StopSelf stops the service.
        /// </summary>
        public void StopSelf() { }
    }

    public enum StartCommandResult { StickyCompatibility = 0, Sticky = 1, NotSticky = 2, RedeliverIntent = 3 }
    [Flags] public enum StartCommandFlags { None = 0, Redelivery = 1, Retry = 2 }

    [Flags]
    public enum PendingIntentFlags
    {
        None = 0, OneShot = 1073741824, NoCreate = 536870912, CancelCurrent = 268435456, UpdateCurrent = 134217728,
        Immutable = 67108864, Mutable = 33554432,
    }

    /// <summary>An intent kept for later: Send starts it (through the activity manager).</summary>
    public sealed class PendingIntent : Java.Lang.Object
    {
        PendingIntent(Context context, int requestCode, Intent intent, PendingIntentFlags flags)
        {
            Context = context; RequestCode = requestCode; Intent = intent; Flags = flags;
        }
        public Context Context { get; }
        public int RequestCode { get; }
        public Intent Intent { get; }
        public PendingIntentFlags Flags { get; }
        public string CreatorPackage => ActivityHost.PackageName;
        /// <summary>
        /// The flags are only stored here. On Android, NoCreate gives null when no matching pending
        /// intent exists, and CancelCurrent and UpdateCurrent change an existing one.
        /// </summary>
        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags) =>
            new PendingIntent(context, requestCode, intent == null ? null : new Intent(intent), flags);
        /// <summary>
        /// A pending intent made here is still started as an activity by Send. Android sends it as
        /// a broadcast.
        /// </summary>
        public static PendingIntent GetBroadcast(Context context, int requestCode, Intent intent, PendingIntentFlags flags) =>
            new PendingIntent(context, requestCode, intent == null ? null : new Intent(intent), flags);
        public void Send() => (Context ?? Application.Context)?.StartActivity(Intent);
        /// <summary>
        /// An empty body in this stub, so Send still works afterwards. Android cancels the pending
        /// intent.
        /// </summary>
        public void Cancel() { }
    }

    // --- manifest attributes (kept so the host can read MainLauncher, NoHistory, LaunchMode, filters) ---
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Name { get; set; }
        public string Label { get; set; }
        public string Icon { get; set; }
        public string RoundIcon { get; set; }
        public string Theme { get; set; }
        public bool MainLauncher { get; set; }
        public bool NoHistory { get; set; }
        public bool Exported { get; set; }
        public bool Enabled { get; set; } = true;
        public bool AllowTaskReparenting { get; set; }
        public bool AlwaysRetainTaskState { get; set; }
        public bool ClearTaskOnLaunch { get; set; }
        public bool ExcludeFromRecents { get; set; }
        public bool ResizeableActivity { get; set; }
        public bool HardwareAccelerated { get; set; }
        public string TaskAffinity { get; set; }
        public string ParentActivity { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; } = ScreenOrientation.Unspecified;
        public LaunchMode LaunchMode { get; set; }
        public ConfigChanges ConfigurationChanges { get; set; }
        public SoftInput WindowSoftInputMode { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    public sealed class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions) { Actions = actions; }
        public string[] Actions { get; }
        public string[] Categories { get; set; }
        public string DataScheme { get; set; }
        public string[] DataSchemes { get; set; }
        public string DataHost { get; set; }
        public string[] DataHosts { get; set; }
        public string DataPath { get; set; }
        public string[] DataPaths { get; set; }
        public string DataPathPrefix { get; set; }
        public string[] DataPathPrefixes { get; set; }
        public string DataPathPattern { get; set; }
        public string DataMimeType { get; set; }
        public string DataPort { get; set; }
        public bool AutoVerify { get; set; }
        public int Priority { get; set; }
        public string Label { get; set; }
        public string Icon { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Assembly, AllowMultiple = false, Inherited = false)]
    public sealed class ApplicationAttribute : Attribute
    {
        public string Name { get; set; }
        public string Label { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public bool AllowBackup { get; set; }
        public bool Debuggable { get; set; }
        public bool LargeHeap { get; set; }
        public bool UsesCleartextTraffic { get; set; }
        public string NetworkSecurityConfig { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class ServiceAttribute : Attribute
    {
        public string Name { get; set; }
        public bool Exported { get; set; }
        public bool Enabled { get; set; } = true;
        public string Permission { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class BroadcastReceiverAttribute : Attribute
    {
        public string Name { get; set; }
        public bool Exported { get; set; }
        public bool Enabled { get; set; } = true;
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Assembly, AllowMultiple = true, Inherited = false)]
    public sealed class MetaDataAttribute : Attribute
    {
        public MetaDataAttribute(string name) { Name = name; }
        public string Name { get; }
        public string Value { get; set; }
        public string Resource { get; set; }
    }

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class UsesPermissionAttribute : Attribute
    {
        public UsesPermissionAttribute() { }
        public UsesPermissionAttribute(string name) { Name = name; }
        public string Name { get; set; }
        public int MaxSdkVersion { get; set; }
    }
}
