// Stand-in for Android (the system's activity manager and task stack), no Android here: one task of
// activities. StartApplication creates the Application (Application.Context, OnCreate);
// StartActivity creates the activity the intent names, runs OnCreate/OnStart/OnResume and pauses and
// stops the one below (honouring NoHistory, SingleTask/SingleTop and the ClearTop/ClearTask/NewTask
// flags); Finish pauses, resumes the one below (with OnActivityResult when it asked for a result) and
// destroys; Home stops the one in front and Launch brings a task in the background back. Calls made
// while a transition runs (an activity starting another in OnCreate) are queued and run right after
// it, like Android defers them. Intents that name no activity of the app (a URL
// to view, a number to call) are kept in ExternalIntents; one started for a result that a device app
// answers (DeviceApps: the camera, a file picker) gets that result back; an http(s) address among them
// opens in the browser stand-in (DeviceBrowser).
using System.IO;
using System.Reflection;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
    public static class ActivityHost
    {
        static readonly object _lock = new();
        static readonly List<Activity> _stack = new();
        static readonly List<Dialog> _dialogs = new();
        static readonly List<Intent> _external = new();
        static readonly Queue<Action> _pending = new();
        static bool _busy;

        public static string PackageName { get; set; } = "app.whitelabel";
        public static string VersionName { get; set; } = "1.0";
        public static int VersionCode { get; set; } = 1;
        /// <summary>Root of the app's private folders (files, cache); a fresh temp folder by default.</summary>
        public static string DataRoot { get; set; } = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "android-host-" + Environment.ProcessId);

        public static string DataDirectory(string sub)
        {
            var dir = System.IO.Path.Combine(DataRoot, PackageName, sub);
            Directory.CreateDirectory(dir);
            return dir;
        }

        public static Application Application { get; private set; }

        /// <summary>Activities of the task, bottom first (finished ones are removed).</summary>
        public static IReadOnlyList<Activity> Activities { get { lock (_lock) return _stack.ToArray(); } }
        /// <summary>The activity on top (the one the user sees).</summary>
        public static Activity Current { get { lock (_lock) return _stack.LastOrDefault(); } }
        /// <summary>Dialogs shown and not dismissed, oldest first.</summary>
        public static IReadOnlyList<Dialog> Dialogs { get { lock (_lock) return _dialogs.ToArray(); } }
        /// <summary>Intents started that no activity of the app handles (browser, dialer, share...).</summary>
        public static IReadOnlyList<Intent> ExternalIntents { get { lock (_lock) return _external.ToArray(); } }
        /// <summary>Set once Process.KillProcess ended the app's process (the stand-in only ends the task).</summary>
        public static bool ProcessKilled { get; private set; }

        public static event EventHandler<Activity> ActivityResumed;
        public static event EventHandler<Intent> ExternalIntentStarted;

        // --- application ----------------------------------------------------------------------------
        public static T StartApplication<T>() where T : Application => (T)StartApplication(typeof(T));

        /// <summary>Creates the application object, sets Application.Context and runs OnCreate.</summary>
        public static Application StartApplication(Type applicationType)
        {
            var app = (Application)Create(applicationType);
            StartApplication(app);
            return app;
        }

        public static void StartApplication(Application app)
        {
            Application = app;
            Application.Context = app;
            ProcessKilled = false;
            app.OnCreate();
            Looper.MainLooper.RunPending();
        }

        /// <summary>The activity marked MainLauncher in the loaded assemblies (or in the given ones).</summary>
        public static Type FindLauncherActivity(params Assembly[] assemblies)
        {
            var source = assemblies?.Length > 0 ? assemblies : AppDomain.CurrentDomain.GetAssemblies();
            foreach (var asm in source)
            {
                Type[] types;
                try { types = asm.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                foreach (var t in types)
                    if (typeof(Activity).IsAssignableFrom(t) && !t.IsAbstract && t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true)
                        return t;
            }
            return null;
        }

        /// <summary>
        /// The app's icon: a task in the background comes back to the front where it was; without one the
        /// launcher activity starts (MAIN/LAUNCHER intent). Returns the activity on top afterwards.
        /// </summary>
        public static Activity Launch(Type activityType = null)
        {
            if (Current is { } task)
            {
                Run(() => BringUp(task));
                return Current;
            }
            activityType ??= FindLauncherActivity() ?? throw new InvalidOperationException("No activity has MainLauncher = true");
            var context = (Context)Application ?? throw new InvalidOperationException("StartApplication first");
            var intent = new Intent(context, activityType).SetAction(Intent.ActionMain).AddCategory(Intent.CategoryLauncher).AddFlags(ActivityFlags.NewTask);
            StartActivity(context, intent, -1, null);
            return Current;
        }

        /// <summary>The back key on the top dialog, else the top activity.</summary>
        public static bool Back()
        {
            Dialog dialog;
            lock (_lock) dialog = _dialogs.LastOrDefault();
            if (dialog != null) { dialog.OnBackPressed(); Pump(); return true; }
            var top = Current;
            if (top == null) return false;
            Run(() => top.OnBackPressed());
            return true;
        }

        /// <summary>The Home key: the activity in front pauses and stops, and the app's task stays in the background.</summary>
        public static void Home()
        {
            if (Current is { } top)
                Run(() => Stop(top));
        }

        /// <summary>Runs what was posted to the main looper and is due, then lays the screen out again.</summary>
        public static void Pump()
        {
            Looper.MainLooper.RunPending();
            LayoutScreen();
        }

        /// <summary>
        /// A layout pass over the top activity's window and the shown dialogs at the screen size
        /// (DisplayMetrics): measure, layout, size-changed and global-layout callbacks run as on a
        /// device. A view whose measuring throws is reported on the log and stderr, not rethrown.
        /// </summary>
        public static void LayoutScreen()
        {
            var dm = Android.Content.Res.Resources.System.DisplayMetrics;
            var roots = new List<View>();
            var top = Current;
            if (top != null && top.State == ActivityState.Resumed) roots.Add(top.Window.DecorView);
            roots.AddRange(Dialogs.Select(d => d.Window.DecorView));
            foreach (var root in roots)
            {
                try
                {
                    root.Measure(View.MeasureSpec.MakeMeasureSpec(dm.WidthPixels, MeasureSpecMode.Exactly),
                        View.MeasureSpec.MakeMeasureSpec(dm.HeightPixels, MeasureSpecMode.Exactly));
                    root.Layout(0, 0, dm.WidthPixels, dm.HeightPixels);
                }
                catch (Exception e)
                {
                    Android.Util.Log.Error("ActivityHost", "layout pass failed: " + e);
                    Console.Error.WriteLine("[android host] layout pass failed: " + e.GetType().Name + ": " + e.Message);
                }
            }
        }

        // --- activities -------------------------------------------------------------------------------
        public static void StartActivity(Context from, Intent intent, int requestCode, Bundle options)
        {
            if (intent == null) throw new ArgumentNullException(nameof(intent));
            var type = intent.ActivityType ?? FindActivityByName(intent.Component?.ClassName);
            if (type == null)
            {
                var handler = FindActivityForIntent(intent);
                if (handler != null) type = handler;
            }
            var caller = from as Activity ?? (from as ContextWrapper)?.BaseContext as Activity;
            if (type == null)
            {
                lock (_lock) _external.Add(intent);
                ExternalIntentStarted?.Invoke(null, intent);
                // A device app asked for a result (the camera, a file picker) answers on the main looper.
                if (requestCode >= 0 && caller != null && DeviceApps.Answer(intent, out var result, out var data))
                    Handler.Main.Post(() => caller.PerformActivityResult(requestCode, result, data));
                if (DeviceBrowser.Takes(intent)) DeviceBrowser.Open(intent);
                return;
            }
            Run(() => DoStart(caller, type, intent, requestCode));
        }

        static void Run(Action op)
        {
            lock (_lock)
            {
                if (_busy) { _pending.Enqueue(op); return; }
                _busy = true;
            }
            try
            {
                op();
                while (true)
                {
                    Action next;
                    lock (_lock)
                    {
                        if (_pending.Count == 0) { _busy = false; break; }
                        next = _pending.Dequeue();
                    }
                    next();
                }
            }
            catch
            {
                lock (_lock) { _busy = false; _pending.Clear(); }
                throw;
            }
            Looper.MainLooper.RunPending();
            LayoutScreen();
        }

        static void DoStart(Activity caller, Type type, Intent intent, int requestCode)
        {
            var attr = type.GetCustomAttribute<ActivityAttribute>();
            var launchMode = attr?.LaunchMode ?? LaunchMode.Multiple;
            var flags = intent.Flags;
            var top = Current;

            if ((flags & ActivityFlags.ClearTask) != 0 && (flags & ActivityFlags.NewTask) != 0)
            {
                foreach (var a in Activities.Reverse()) DoFinish(a, resumeBelow: false);
                top = null;
            }

            // Reuse an existing instance: SingleTop / FLAG_SINGLE_TOP for the top one; SingleTask,
            // SingleInstance or FLAG_CLEAR_TOP for one further down (everything above it finishes).
            Activity existing = null;
            if (top != null && top.GetType() == type && !top.IsFinishing &&
                (launchMode == LaunchMode.SingleTop || (flags & ActivityFlags.SingleTop) != 0 || launchMode == LaunchMode.SingleTask || launchMode == LaunchMode.SingleInstance))
                existing = top;
            else if (launchMode == LaunchMode.SingleTask || launchMode == LaunchMode.SingleInstance || (flags & ActivityFlags.ClearTop) != 0)
                existing = Activities.LastOrDefault(a => a.GetType() == type && !a.IsFinishing);

            if (existing != null && (existing == top || launchMode != LaunchMode.Multiple || (flags & ActivityFlags.SingleTop) != 0))
            {
                foreach (var above in Activities.Reverse().TakeWhile(a => a != existing)) DoFinish(above, resumeBelow: false);
                if (existing.State == ActivityState.Resumed) Pause(existing);
                existing.PerformNewIntent(intent);
                existing.Intent = intent;
                BringUp(existing);
                return;
            }
            if (existing != null)
            {
                // FLAG_CLEAR_TOP with a standard launch mode: the old instance finishes and a new one starts.
                foreach (var above in Activities.Reverse().TakeWhile(a => a != existing)) DoFinish(above, resumeBelow: false);
                DoFinish(existing, resumeBelow: false);
                top = Current;
            }

            var activity = (Activity)Create(type);
            activity.Intent = intent;
            activity.Application = Application;
            activity.ResultTo = requestCode >= 0 ? caller : null;
            activity.RequestCode = requestCode;
            AttachBase(activity);

            if (top != null && top.State == ActivityState.Resumed) Pause(top);
            lock (_lock) _stack.Add(activity);

            activity.State = ActivityState.Created;
            activity.PerformCreate(null);
            Callbacks(c => c.OnActivityCreated(activity, null));
            if (activity.IsFinishing) { Remove(activity); DestroyNow(activity); if (top != null && !top.IsFinishing) BringUp(top); return; }
            BringUp(activity);

            if (top != null && top != activity && !top.IsFinishing)
            {
                Stop(top);
                var topAttr = top.GetType().GetCustomAttribute<ActivityAttribute>();
                if (topAttr?.NoHistory == true || (top.Intent?.Flags & ActivityFlags.NoHistory) != 0)
                    DoFinish(top, resumeBelow: false);
            }
        }

        static void BringUp(Activity activity)
        {
            if (activity.State == ActivityState.Stopped) { activity.PerformRestart(); }
            if (activity.State is ActivityState.Created or ActivityState.Stopped)
            {
                // Android's Activity.onStart tells the callbacks, so they hear it before the subclass's code after base.OnStart.
                Callbacks(c => c.OnActivityStarted(activity));
                activity.PerformStart();
                activity.State = ActivityState.Started;
                if (activity.IsFinishing) return;
            }
            if (activity.State is ActivityState.Started or ActivityState.Paused)
            {
                activity.Window.DecorView.DispatchAttached(true);
                activity.PerformResume();
                activity.State = ActivityState.Resumed;
                Callbacks(c => c.OnActivityResumed(activity));
                ActivityResumed?.Invoke(null, activity);
            }
        }

        static void Pause(Activity activity)
        {
            activity.PerformPause();
            activity.State = ActivityState.Paused;
            Callbacks(c => c.OnActivityPaused(activity));
        }

        static void Stop(Activity activity)
        {
            if (activity.State is not (ActivityState.Started or ActivityState.Paused or ActivityState.Resumed)) return;
            if (activity.State == ActivityState.Resumed) Pause(activity);
            activity.PerformStop();
            activity.State = ActivityState.Stopped;
            Callbacks(c => c.OnActivityStopped(activity));
        }

        internal static void Finish(Activity activity)
        {
            if (activity.IsFinishing) return;
            activity.IsFinishing = true;
            // Finish from inside OnCreate: the start transition sees IsFinishing and removes it.
            if (activity.State is ActivityState.Created or ActivityState.Initialized) return;
            Run(() => DoFinish(activity, resumeBelow: true));
        }

        static void DoFinish(Activity activity, bool resumeBelow)
        {
            activity.IsFinishing = true;
            if (activity.State == ActivityState.Destroyed) { Remove(activity); return; }
            if (activity.State == ActivityState.Created) return; // still inside its own OnCreate: DoStart cleans up
            var wasTop = Current == activity;
            if (activity.State == ActivityState.Resumed) Pause(activity);
            Remove(activity);
            foreach (var d in Dialogs.Where(d => d.OwnerActivity == activity)) d.Dismiss();

            var target = activity.ResultTo;
            if (target != null && activity.RequestCode >= 0 && !target.IsDestroyed)
                target.PerformActivityResult(activity.RequestCode, activity.ResultCode, activity.ResultData);

            if (wasTop && resumeBelow)
            {
                var below = Current;
                if (below != null) BringUp(below);
            }
            DestroyNow(activity);
        }

        static void DestroyNow(Activity activity)
        {
            Stop(activity);
            if (activity.State == ActivityState.Destroyed) return;
            activity.PerformDestroy();
            activity.State = ActivityState.Destroyed;
            activity.Window.DecorView.DispatchAttached(false);
            Callbacks(c => c.OnActivityDestroyed(activity));
        }

        static void Remove(Activity activity) { lock (_lock) _stack.Remove(activity); }

        internal static void FinishAll()
        {
            Run(() => { foreach (var a in Activities.Reverse()) DoFinish(a, resumeBelow: false); });
        }

        internal static void FinishStartedFor(Activity caller, int requestCode)
        {
            foreach (var a in Activities.Where(a => a.ResultTo == caller && a.RequestCode == requestCode)) a.Finish();
        }

        internal static void KillProcess()
        {
            FinishAll();
            lock (_lock) _dialogs.Clear();
            ProcessKilled = true;
        }

        internal static void DialogShown(Dialog d) { lock (_lock) if (!_dialogs.Contains(d)) _dialogs.Add(d); }
        internal static void DialogDismissed(Dialog d) { lock (_lock) _dialogs.Remove(d); }

        static void Callbacks(Action<IActivityLifecycleCallbacks> call)
        {
            if (Application == null) return;
            IActivityLifecycleCallbacks[] list;
            lock (Application.LifecycleCallbacks) list = Application.LifecycleCallbacks.ToArray();
            foreach (var c in list) call(c);
        }

        static void AttachBase(Activity activity)
        {
            var attach = typeof(ContextWrapper).GetMethod("AttachBaseContext", BindingFlags.Instance | BindingFlags.NonPublic);
            attach?.Invoke(activity, new object[] { Application });
        }

        /// <summary>Makes an instance through its () constructor, or (IntPtr, JniHandleOwnership) like the runtime.</summary>
        internal static object Create(Type type)
        {
            var ctor = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            try
            {
                if (ctor != null) return ctor.Invoke(null);
                ctor = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(IntPtr), typeof(JniHandleOwnership) }, null);
                if (ctor != null) return ctor.Invoke(new object[] { IntPtr.Zero, JniHandleOwnership.DoNotTransfer });
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
            throw new MissingMethodException(type.FullName, ".ctor()");
        }

        static Type FindActivityByName(string className)
        {
            if (string.IsNullOrEmpty(className)) return null;
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                var t = asm.GetType(className, false);
                if (t != null && typeof(Activity).IsAssignableFrom(t)) return t;
            }
            return null;
        }

        /// <summary>True when an activity of the app takes the intent by its intent filter.</summary>
        internal static bool AppTakes(Intent intent) => FindActivityForIntent(intent) != null;

        /// <summary>An app activity whose intent filter takes the intent's action (and data scheme, host and path prefix, when it has data).</summary>
        static Type FindActivityForIntent(Intent intent)
        {
            if (intent.Action == null || intent.Package != null && intent.Package != PackageName) return null;
            var scheme = intent.Data?.Scheme;
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (asm.IsDynamic) continue;
                Type[] types;
                try { types = asm.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                foreach (var t in types)
                {
                    if (!typeof(Activity).IsAssignableFrom(t) || t.IsAbstract) continue;
                    foreach (var f in t.GetCustomAttributes<IntentFilterAttribute>())
                    {
                        if (f.Actions?.Contains(intent.Action) != true) continue;
                        var schemes = (f.DataSchemes ?? Array.Empty<string>()).Concat(f.DataScheme == null ? Array.Empty<string>() : new[] { f.DataScheme }).ToArray();
                        if (scheme == null ? schemes.Length != 0 : !schemes.Any(s => ResolveValue(s) == scheme)) continue;
                        var hosts = (f.DataHosts ?? Array.Empty<string>()).Append(f.DataHost).Where(h => h != null).Select(ResolveValue).ToArray();
                        var prefixes = (f.DataPathPrefixes ?? Array.Empty<string>()).Append(f.DataPathPrefix).Where(p => p != null).Select(ResolveValue).ToArray();
                        if (hosts.Length > 0 && !hosts.Contains(intent.Data?.Host)) continue;
                        if (prefixes.Length > 0 && !prefixes.Any(p => intent.Data?.Path?.StartsWith(p) == true)) continue;
                        return t;
                    }
                }
            }
            return null;
        }

        /// <summary>"@string/name" through the resource registry, else the text itself.</summary>
        static string ResolveValue(string value) =>
            value != null && value.StartsWith("@string/") ? Android.Content.Res.ResourceRegistry.GetString(value.Substring(8)) : value;

        /// <summary>The screen as text: the top activity's content tree, then each shown dialog's.</summary>
        public static string DumpScreen()
        {
            var sb = new System.Text.StringBuilder();
            var top = Current;
            if (top != null)
            {
                sb.Append(top.GetType().Name).Append('\n');
                // The content view, then whatever else sits in the window (a snackbar, an added content view).
                if (top.Window.DecorView is ViewGroup decor)
                    for (int i = 0; i < decor.ChildCount; i++) sb.Append(Indent(ViewTreePrinter.Print(decor.GetChildAt(i))));
            }
            foreach (var d in Dialogs)
            {
                sb.Append("[dialog] ").Append(d.GetType().Name).Append('\n');
                if (d.ContentView != null) sb.Append(Indent(ViewTreePrinter.Print(d.ContentView)));
            }
            return sb.ToString();
        }

        static string Indent(string tree) => string.Concat(tree.Split('\n').Where(l => l.Length > 0).Select(l => "  " + l + "\n"));
    }
}

namespace Android.OS
{
    public static class Process
    {
        public static int MyPid() => Environment.ProcessId;
        public static int MyUid() => 10000;
        /// <summary>Killing our own pid ends the app's task here (the host process itself keeps running).</summary>
        public static void KillProcess(int pid)
        {
            if (pid == MyPid()) Android.App.ActivityHost.KillProcess();
        }
    }
}
