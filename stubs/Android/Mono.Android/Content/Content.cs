// Stand-in for Android (Mono.Android: Android.Content), no Android here: Context gives resources,
// assets, system services and StartActivity (handed to the stand-in activity manager, ActivityHost);
// Intent keeps its target class, action, data, flags and extras; Manifest names the runtime permissions.
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views.InputMethods;

namespace Android.Content
{
    public abstract class Context : Java.Lang.Object
    {
        public const string InputMethodService = "input_method";
        public const string WindowService = "window";
        public const string ClipboardService = "clipboard";
        public const string ConnectivityService = "connectivity";
        public const string NotificationService = "notification";
        public const string LayoutInflaterService = "layout_inflater";
        public const string VibratorService = "vibrator";
        public const string TelephonyService = "phone";
        public const string ActivityService = "activity";
        public const string DisplayService = "display";

        protected Context() { }
        protected Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual Resources Resources => Resources.System;
        public virtual AssetManager Assets => AssetManager.Shared;
        public virtual PackageManager PackageManager => PackageManager.Shared;
        static readonly ContentResolver _resolver = new ContentResolver();
        public virtual ContentResolver ContentResolver => _resolver;
        public virtual string PackageName => ActivityHost.PackageName;
        public virtual Context ApplicationContext => Application.Context ?? this;
        /// <summary>
        /// Each read builds a new, empty Theme. Android hands back the context's one Theme object
        /// instead. Attributes never resolve through this one (see Resources.Theme).
        /// </summary>
        public virtual Resources.Theme Theme => Resources.NewTheme();
        /// <summary>
        /// The resource id is ignored, where Android applies that theme to the context.
        /// </summary>
        public virtual void SetTheme(int resid) { }
        /// <summary>
        /// Only PackageName is filled, and DataDir and MetaData stay null, unlike the filled-in
        /// info Android returns.
        /// </summary>
        public virtual ApplicationInfo ApplicationInfo => new ApplicationInfo { PackageName = PackageName };
        public virtual Java.IO.File FilesDir => new Java.IO.File(ActivityHost.DataDirectory("files"));
        public virtual Java.IO.File CacheDir => new Java.IO.File(ActivityHost.DataDirectory("cache"));
        public virtual Java.IO.File GetExternalFilesDir(string type) => new Java.IO.File(ActivityHost.DataDirectory(type == null ? "external" : "external/" + type));

        public string GetString(int resId) => Resources.GetString(resId);
        public string GetString(int resId, params Java.Lang.Object[] formatArgs) => Resources.GetString(resId, formatArgs);
        public Java.Lang.ICharSequence GetText(int resId) => Resources.GetText(resId);

        /// <summary>System services this host has: the input-method manager (keyboard state) and the window manager; others are null.</summary>
        public virtual Java.Lang.Object GetSystemService(string name) => name switch
        {
            InputMethodService => InputMethodManager.Instance,
            WindowService => Android.Views.WindowManagerImpl.Instance,
            _ => null,
        };

        /// <summary>Hands the intent to the activity manager: the named activity is created and resumed above this one.</summary>
        public virtual void StartActivity(Intent intent) => ActivityHost.StartActivity(this, intent, -1, null);
        /// <summary>
        /// The options bundle is dropped, while Android uses it for launch options such as
        /// transition animations.
        /// </summary>
        public virtual void StartActivity(Intent intent, Bundle options) => StartActivity(intent);
        /// <summary>
        /// Nothing is delivered, where Android sends the intent to every matching registered
        /// receiver.
        /// </summary>
        public virtual void SendBroadcast(Intent intent) { }

        /// <summary>
        /// Every permission reads as Granted, whereas Android answers Denied for a runtime
        /// permission the user has not granted.
        /// </summary>
        public virtual Android.Content.PM.Permission CheckSelfPermission(string permission) => Android.Content.PM.Permission.Granted;
        /// <summary>
        /// The mode is ignored and values live only in memory for the process. Android backs each
        /// name with a file that outlives the process.
        /// </summary>
        public virtual ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode) => SharedPreferences.Get(name);
    }

    public enum FileCreationMode { Private = 0, Append = 32768 }

    public class ContextWrapper : Context
    {
        Context _base;
        public ContextWrapper(Context @base) { _base = @base; }
        protected ContextWrapper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public Context BaseContext => _base;
        /// <summary>
        /// This replaces any earlier base, whereas Android throws IllegalStateException when a base
        /// context is already attached.
        /// </summary>
        protected void AttachBaseContext(Context @base) => _base = @base;
        /// <summary>
        /// Only Resources and Assets go to the base context, and every other member keeps the
        /// Context defaults. Android's ContextWrapper forwards all calls to the base.
        /// </summary>
        public override Resources Resources => _base?.Resources ?? base.Resources;
        public override AssetManager Assets => _base?.Assets ?? base.Assets;
    }

    public class ContextThemeWrapper : ContextWrapper
    {
        public ContextThemeWrapper() : base((Context)null) { }
        /// <summary>
        /// The theme id is ignored, unlike Android, which applies it to the wrapped context.
        /// </summary>
        public ContextThemeWrapper(Context @base, int themeResId) : base(@base) { }
        protected ContextThemeWrapper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Flags]
    public enum ActivityFlags
    {
        None = 0, NoHistory = 0x40000000, SingleTop = 0x20000000, NewTask = 0x10000000, MultipleTask = 0x08000000,
        ClearTop = 0x04000000, ForwardResult = 0x02000000, PreviousIsTop = 0x01000000, ExcludeFromRecents = 0x00800000,
        BroughtToFront = 0x00400000, ResetTaskIfNeeded = 0x00200000, LaunchedFromHistory = 0x00100000,
        ClearWhenTaskReset = 0x00080000, NoUserAction = 0x00040000, ReorderToFront = 0x00020000, NoAnimation = 0x00010000,
        ClearTask = 0x00008000, TaskOnHome = 0x00004000, GrantReadUriPermission = 1, GrantWriteUriPermission = 2,
    }

    public sealed class ComponentName : Java.Lang.Object
    {
        public ComponentName(string pkg, string cls) { PackageName = pkg; ClassName = cls; }
        public ComponentName(Context pkg, Type cls) : this(pkg?.PackageName, cls?.FullName) { ManagedType = cls; }
        public ComponentName(Context pkg, Java.Lang.Class cls) : this(pkg?.PackageName, cls?.Name) { }
        public string PackageName { get; }
        public string ClassName { get; }
        /// <summary>
        /// This is always the text after the last dot, so com.x.Main gives Main. Android returns
        /// ".Main" when the class lies under the package name, and the full class name otherwise.
        /// </summary>
        public string ShortClassName => ClassName?.Substring(ClassName.LastIndexOf('.') + 1);
        internal Type ManagedType { get; }
        public string FlattenToString() => PackageName + "/" + ClassName;
    }

    public class Intent : Java.Lang.Object
    {
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionMain = "android.intent.action.MAIN";
        public const string ActionCall = "android.intent.action.CALL";
        public const string ActionDial = "android.intent.action.DIAL";
        public const string ActionSend = "android.intent.action.SEND";
        public const string ActionSendto = "android.intent.action.SENDTO";
        public const string ActionGetContent = "android.intent.action.GET_CONTENT";
        public const string ActionOpenDocument = "android.intent.action.OPEN_DOCUMENT";
        public const string ActionPick = "android.intent.action.PICK";
        public const string ActionEdit = "android.intent.action.EDIT";
        public const string ActionChooser = "android.intent.action.CHOOSER";
        public const string CategoryDefault = "android.intent.category.DEFAULT";
        public const string CategoryBrowsable = "android.intent.category.BROWSABLE";
        public const string CategoryLauncher = "android.intent.category.LAUNCHER";
        public const string CategoryOpenable = "android.intent.category.OPENABLE";
        public const string ExtraText = "android.intent.extra.TEXT";
        public const string ExtraSubject = "android.intent.extra.SUBJECT";
        public const string ExtraEmail = "android.intent.extra.EMAIL";
        public const string ExtraStream = "android.intent.extra.STREAM";
        public const string ExtraTitle = "android.intent.extra.TITLE";
        public const string ExtraAllowMultiple = "android.intent.extra.ALLOW_MULTIPLE";
        public const string ExtraMimeTypes = "android.intent.extra.MIME_TYPES";

        readonly HashSet<string> _categories = new();
        Bundle _extras;

        public Intent() { }
        public Intent(string action) { Action = action; }
        public Intent(string action, Android.Net.Uri uri) { Action = action; Data = uri; }
        public Intent(Context packageContext, Type type) { SetClass(packageContext, type); }
        public Intent(Context packageContext, Java.Lang.Class cls) { Component = new ComponentName(packageContext, cls); }
        public Intent(string action, Android.Net.Uri uri, Context packageContext, Type type) : this(packageContext, type) { Action = action; Data = uri; }
        public Intent(Intent o)
        {
            // A null source gives an empty intent, where Android throws NullPointerException.
            if (o == null) return;
            Action = o.Action; Data = o.Data; Type = o.Type; Flags = o.Flags; Component = o.Component; Package = o.Package;
            foreach (var c in o._categories) _categories.Add(c);
            if (o._extras != null) _extras = new Bundle(o._extras);
        }
        protected Intent(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public string Action { get; set; }
        public Android.Net.Uri Data { get; set; }
        public string DataString => Data?.ToString();
        public string Type { get; set; }
        public string Package { get; set; }
        public ActivityFlags Flags { get; set; }
        public ComponentName Component { get; set; }
        public ICollection<string> Categories => _categories;
        /// <summary>The activity class the intent names (set by Intent(context, typeof(X)) or SetClass).</summary>
        public Type ActivityType => Component?.ManagedType;

        public Intent SetAction(string action) { Action = action; return this; }
        public Intent SetData(Android.Net.Uri data) { Data = data; return this; }
        public Intent SetType(string type) { Type = type; return this; }
        public Intent SetDataAndType(Android.Net.Uri data, string type) { Data = data; Type = type; return this; }
        public Intent SetPackage(string packageName) { Package = packageName; return this; }
        public Intent SetFlags(ActivityFlags flags) { Flags = flags; return this; }
        public Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }
        public Intent AddCategory(string category) { _categories.Add(category); return this; }
        public bool HasCategory(string category) => _categories.Contains(category);
        public Intent SetClass(Context packageContext, Type type) { Component = new ComponentName(packageContext, type); return this; }
        public Intent SetClassName(Context packageContext, string className) { Component = new ComponentName(packageContext?.PackageName, className); return this; }
        public Intent SetClassName(string packageName, string className) { Component = new ComponentName(packageName, className); return this; }
        public Intent SetComponent(ComponentName component) { Component = component; return this; }

        public Bundle Extras => _extras == null ? null : new Bundle(_extras);
        Bundle X => _extras ??= new Bundle();
        public bool HasExtra(string name) => _extras?.ContainsKey(name) ?? false;
        public Intent PutExtras(Bundle extras) { if (extras != null) X.PutAll(extras); return this; }
        public Intent PutExtras(Intent src) { if (src?._extras != null) X.PutAll(src._extras); return this; }
        public Intent ReplaceExtras(Bundle extras) { _extras = extras == null ? null : new Bundle(extras); return this; }
        public void RemoveExtra(string name) => _extras?.Remove(name);
        public Intent PutExtra(string name, string value) { X.PutString(name, value); return this; }
        public Intent PutExtra(string name, bool value) { X.PutBoolean(name, value); return this; }
        public Intent PutExtra(string name, int value) { X.PutInt(name, value); return this; }
        public Intent PutExtra(string name, long value) { X.PutLong(name, value); return this; }
        public Intent PutExtra(string name, float value) { X.PutFloat(name, value); return this; }
        public Intent PutExtra(string name, double value) { X.PutDouble(name, value); return this; }
        public Intent PutExtra(string name, string[] value) { X.PutStringArray(name, value); return this; }
        public Intent PutExtra(string name, byte[] value) { X.PutByteArray(name, value); return this; }
        public Intent PutExtra(string name, Bundle value) { X.PutBundle(name, value); return this; }
        public Intent PutExtra(string name, IParcelable value) { X.PutParcelable(name, value); return this; }
        public Intent PutExtra(string name, Java.IO.ISerializable value) { X.PutSerializable(name, value); return this; }
        public Intent PutExtra(string name, Java.Lang.ICharSequence value) { X.PutString(name, value?.ToString()); return this; }
        public Intent PutStringArrayListExtra(string name, IList<string> value) { X.PutStringArrayList(name, value); return this; }
        public string GetStringExtra(string name) => _extras?.GetString(name);
        public bool GetBooleanExtra(string name, bool defaultValue) => _extras?.GetBoolean(name, defaultValue) ?? defaultValue;
        public int GetIntExtra(string name, int defaultValue) => _extras?.GetInt(name, defaultValue) ?? defaultValue;
        public long GetLongExtra(string name, long defaultValue) => _extras?.GetLong(name, defaultValue) ?? defaultValue;
        public float GetFloatExtra(string name, float defaultValue) => _extras?.GetFloat(name, defaultValue) ?? defaultValue;
        public double GetDoubleExtra(string name, double defaultValue) => _extras?.GetDouble(name, defaultValue) ?? defaultValue;
        public string[] GetStringArrayExtra(string name) => _extras?.GetStringArray(name);
        public IList<string> GetStringArrayListExtra(string name) => _extras?.GetStringArrayList(name);
        public byte[] GetByteArrayExtra(string name) => _extras?.GetByteArray(name);
        public Bundle GetBundleExtra(string name) => _extras?.GetBundle(name);
        public Java.Lang.Object GetParcelableExtra(string name) => _extras?.GetParcelable(name);
        public Java.IO.ISerializable GetSerializableExtra(string name) => _extras?.GetSerializable(name);

        /// <summary>
        /// The target is kept in ChooserTarget and the EXTRA_INTENT entry is null, while Android
        /// puts the target intent itself under that extra.
        /// </summary>
        public static Intent CreateChooser(Intent target, string title) =>
            new Intent(ActionChooser).PutExtra("android.intent.extra.INTENT", (IParcelable)null).PutExtra(ExtraTitle, title).WithTarget(target);
        Intent WithTarget(Intent target) { ChooserTarget = target; return this; }
        public Intent ChooserTarget { get; private set; }

        public ComponentName ResolveActivity(PackageManager pm) => Component ?? (pm?.ResolveActivity(this, 0) != null ? new ComponentName(Package, Action) : null);

        public override string ToString() =>
            $"Intent {{ {(Action != null ? "act=" + Action + " " : "")}{(Data != null ? "dat=" + Data + " " : "")}{(Component != null ? "cmp=" + Component.FlattenToString() + " " : "")}}}";
    }

    public interface IDialogInterface : IJavaObject
    {
        void Cancel();
        void Dismiss();
        public interface IOnClickListener : IJavaObject { void OnClick(IDialogInterface dialog, int which); }
        public interface IOnCancelListener : IJavaObject { void OnCancel(IDialogInterface dialog); }
        public interface IOnDismissListener : IJavaObject { void OnDismiss(IDialogInterface dialog); }
    }

    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which) { Which = which; }
        public int Which { get; }
    }

    public interface ISharedPreferences : IJavaObject
    {
        bool Contains(string key);
        string GetString(string key, string defValue);
        bool GetBoolean(string key, bool defValue);
        int GetInt(string key, int defValue);
        long GetLong(string key, long defValue);
        IDictionary<string, object> All { get; }
        ISharedPreferencesEditor Edit();
    }

    public interface ISharedPreferencesEditor : IJavaObject
    {
        ISharedPreferencesEditor PutString(string key, string value);
        ISharedPreferencesEditor PutBoolean(string key, bool value);
        ISharedPreferencesEditor PutInt(string key, int value);
        ISharedPreferencesEditor PutLong(string key, long value);
        ISharedPreferencesEditor Remove(string key);
        ISharedPreferencesEditor Clear();
        bool Commit();
        void Apply();
    }

    /// <summary>In-memory shared preferences per name (kept for the process lifetime).</summary>
    sealed class SharedPreferences : Java.Lang.Object, ISharedPreferences
    {
        static readonly Dictionary<string, SharedPreferences> _all = new();
        readonly Dictionary<string, object> _values = new();
        public static SharedPreferences Get(string name) { lock (_all) return _all.TryGetValue(name ?? "", out var p) ? p : _all[name ?? ""] = new SharedPreferences(); }
        public bool Contains(string key) { lock (_values) return _values.ContainsKey(key); }
        /// <summary>
        /// A stored value of another type yields the default, where Android throws
        /// ClassCastException.
        /// </summary>
        T Read<T>(string key, T def) { lock (_values) return _values.TryGetValue(key, out var v) && v is T t ? t : def; }
        public string GetString(string key, string defValue) => Read(key, defValue);
        public bool GetBoolean(string key, bool defValue) => Read(key, defValue);
        public int GetInt(string key, int defValue) => Read(key, defValue);
        public long GetLong(string key, long defValue) => Read(key, defValue);
        public IDictionary<string, object> All { get { lock (_values) return new Dictionary<string, object>(_values); } }
        public ISharedPreferencesEditor Edit() => new Editor(this);

        sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
        {
            readonly SharedPreferences _owner;
            readonly Dictionary<string, object> _puts = new();
            readonly HashSet<string> _removes = new();
            bool _clear;
            public Editor(SharedPreferences owner) { _owner = owner; }
            public ISharedPreferencesEditor PutString(string key, string value) { _puts[key] = value; return this; }
            public ISharedPreferencesEditor PutBoolean(string key, bool value) { _puts[key] = value; return this; }
            public ISharedPreferencesEditor PutInt(string key, int value) { _puts[key] = value; return this; }
            public ISharedPreferencesEditor PutLong(string key, long value) { _puts[key] = value; return this; }
            public ISharedPreferencesEditor Remove(string key) { _removes.Add(key); return this; }
            public ISharedPreferencesEditor Clear() { _clear = true; return this; }
            /// <summary>
            /// Removes run before puts whatever the call order, so PutString("a", "x") then
            /// Remove("a") keeps "x". On Android the later call wins and the key is removed.
            /// </summary>
            public bool Commit()
            {
                lock (_owner._values)
                {
                    if (_clear) _owner._values.Clear();
                    foreach (var r in _removes) _owner._values.Remove(r);
                    foreach (var p in _puts) { if (p.Value == null) _owner._values.Remove(p.Key); else _owner._values[p.Key] = p.Value; }
                }
                return true;
            }
            public void Apply() => Commit();
        }
    }

    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        protected BroadcastReceiver() { }
        protected BroadcastReceiver(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public abstract void OnReceive(Context context, Intent intent);
    }
}

namespace Android
{
    /// <summary>android.Manifest: the names of the runtime permissions an app asks for.</summary>
    public sealed partial class Manifest
    {
        public static class Permission
        {
            public const string Camera = "android.permission.CAMERA";
            public const string ReadExternalStorage = "android.permission.READ_EXTERNAL_STORAGE";
            public const string PostNotifications = "android.permission.POST_NOTIFICATIONS";
            public const string CallPhone = "android.permission.CALL_PHONE";
            public const string AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION";
        }
    }
}

namespace Android.Content.PM
{
    public enum ScreenOrientation
    {
        Unspecified = -1, Landscape = 0, Portrait = 1, User = 2, Behind = 3, Sensor = 4, Nosensor = 5,
        SensorLandscape = 6, SensorPortrait = 7, ReverseLandscape = 8, ReversePortrait = 9, FullSensor = 10, Locked = 14,
    }

    public enum LaunchMode { Multiple = 0, SingleTop = 1, SingleTask = 2, SingleInstance = 3 }

    [Flags]
    public enum ConfigChanges
    {
        Mcc = 1, Mnc = 2, Locale = 4, Touchscreen = 8, Keyboard = 16, KeyboardHidden = 32, Navigation = 64,
        Orientation = 128, ScreenLayout = 256, UiMode = 512, ScreenSize = 1024, SmallestScreenSize = 2048,
        Density = 4096, LayoutDirection = 8192, FontScale = 1073741824,
    }

    public enum Permission { Denied = -1, Granted = 0 }

    [Flags]
    public enum PackageInfoFlags { None = 0, Activities = 1, MetaData = 128 }

    public class ApplicationInfo : Java.Lang.Object
    {
        public string PackageName { get; set; }
        public string DataDir { get; set; }
        public Android.OS.Bundle MetaData { get; set; }
    }

    public class PackageInfo : Java.Lang.Object
    {
        public string PackageName { get; set; }
        public string VersionName { get; set; }
        public int VersionCode { get; set; }
        public long LongVersionCode { get; set; }
    }

    public class ResolveInfo : Java.Lang.Object { }

    /// <summary>Features and installed packages of this host: the device features registered in
    /// <see cref="SystemFeatures"/>, and only this app itself as installed package.</summary>
    public class PackageManager : Java.Lang.Object
    {
        public const string FeatureTelephony = "android.hardware.telephony";
        public const string FeatureCamera = "android.hardware.camera";
        public const string FeatureCameraAny = "android.hardware.camera.any";
        public const string FeatureFingerprint = "android.hardware.fingerprint";

        internal static PackageManager Shared { get; } = new PackageManager();
        /// <summary>Features this host says it has (none by default; a host/test may add some).</summary>
        public static ISet<string> SystemFeatures { get; } = new HashSet<string>();

        protected PackageManager() { }
        public virtual bool HasSystemFeature(string name) => SystemFeatures.Contains(name);
        public virtual PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
        {
            if (packageName != Android.App.ActivityHost.PackageName) throw new NameNotFoundException(packageName);
            return new PackageInfo { PackageName = packageName, VersionName = Android.App.ActivityHost.VersionName, VersionCode = Android.App.ActivityHost.VersionCode, LongVersionCode = Android.App.ActivityHost.VersionCode };
        }
        /// <summary>
        /// This is always null, where Android returns the launcher intent of an installed package.
        /// </summary>
        public virtual Intent GetLaunchIntentForPackage(string packageName) => null;
        /// <summary>
        /// Only intents naming a managed activity type resolve, so implicit intents such as
        /// ActionView find nothing here. Android matches them against the intent filters of
        /// installed apps.
        /// </summary>
        public virtual ResolveInfo ResolveActivity(Intent intent, PackageInfoFlags flags) => intent?.ActivityType != null ? new ResolveInfo() : null;
        public virtual IList<ResolveInfo> QueryIntentActivities(Intent intent, PackageInfoFlags flags) =>
            intent?.ActivityType != null ? new List<ResolveInfo> { new ResolveInfo() } : new List<ResolveInfo>();

        public class NameNotFoundException : Android.Util.AndroidException
        {
            public NameNotFoundException(string name) : base(name) { }
        }
    }
}
