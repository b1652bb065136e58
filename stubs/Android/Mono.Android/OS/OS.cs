// Stand-in for Android (Mono.Android: Android.OS), no Android here: Bundle is a real key/value store;
// Looper.MainLooper is a queue of posted work that runs when pumped (RunPending / RunUntilIdle; the
// activity manager pumps after each transition); Handler posts into it; Build reports a fixed API
// level; parcel types exist for the binding code.
using Android.Runtime;

namespace Android.OS
{
    public enum BuildVersionCodes
    {
        Base = 1, Kitkat = 19, Lollipop = 21, LollipopMr1 = 22, M = 23, N = 24, NMr1 = 25, O = 26, OMr1 = 27,
        P = 28, Q = 29, R = 30, S = 31, SV2 = 32, Tiramisu = 33, UpsideDownCake = 34, VanillaIceCream = 35,
    }

    public static class Build
    {
        public static string Manufacturer { get; set; } = "stand-in";
        public static string Model { get; set; } = "host";
        public static string Brand { get; set; } = "stand-in";
        public static string Device { get; set; } = "host";
        public static string Product { get; set; } = "host";
        public static string Serial => "unknown";

        public static class VERSION
        {
            /// <summary>The API level this host reports (34 unless a host/test sets another).</summary>
            public static BuildVersionCodes SdkInt { get; set; } = BuildVersionCodes.UpsideDownCake;
            /// <summary>
            /// Derived as the API level minus 20: 34 gives "14"; older levels don't follow this on
            /// Android, for example API 28 gives "8" here where Android 9 reports "9".
            /// </summary>
            public static string Release => ((int)SdkInt - 20).ToString();
            public static int Sdk => (int)SdkInt;
        }
    }

    public class Bundle : Java.Lang.Object, IParcelable
    {
        readonly Dictionary<string, object> _map = new();

        public Bundle() { }
        public Bundle(Bundle b) { if (b != null) PutAll(b); }
        protected Bundle(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public int Size() => _map.Count;
        public bool IsEmpty => _map.Count == 0;
        public ICollection<string> KeySet() => _map.Keys.ToList();
        public bool ContainsKey(string key) => key != null && _map.ContainsKey(key);
        public void Remove(string key) { if (key != null) _map.Remove(key); }
        public void Clear() => _map.Clear();
        public void PutAll(Bundle bundle) { foreach (var kv in bundle._map) _map[kv.Key] = kv.Value; }
        public Java.Lang.Object Get(string key) => _map.TryGetValue(key ?? "", out var v) ? v as Java.Lang.Object ?? Wrap(v) : null;

        static Java.Lang.Object Wrap(object v) => v switch
        {
            string s => new Java.Lang.String(s),
            int i => new Java.Lang.Integer(i),
            long l => new Java.Lang.Long(l),
            bool b => new Java.Lang.Boolean(b),
            float f => new Java.Lang.Float(f),
            double d => new Java.Lang.Double(d),
            _ => null,
        };

        T Read<T>(string key, T def) => key != null && _map.TryGetValue(key, out var v) && v is T t ? t : def;

        /// <summary>
        /// A null key throws ArgumentNullException from the dictionary in every Put method, whereas
        /// Android's Bundle accepts a null key.
        /// </summary>
        public void PutString(string key, string value) => _map[key] = value;
        public void PutBoolean(string key, bool value) => _map[key] = value;
        public void PutInt(string key, int value) => _map[key] = value;
        public void PutLong(string key, long value) => _map[key] = value;
        public void PutFloat(string key, float value) => _map[key] = value;
        public void PutDouble(string key, double value) => _map[key] = value;
        public void PutStringArray(string key, string[] value) => _map[key] = value;
        public void PutStringArrayList(string key, IList<string> value) => _map[key] = value;
        public void PutIntArray(string key, int[] value) => _map[key] = value;
        public void PutByteArray(string key, byte[] value) => _map[key] = value;
        public void PutBundle(string key, Bundle value) => _map[key] = value;
        public void PutParcelable(string key, IParcelable value) => _map[key] = value;
        public void PutSerializable(string key, Java.IO.ISerializable value) => _map[key] = value;
        public void PutCharSequence(string key, Java.Lang.ICharSequence value) => _map[key] = value?.ToString();

        public string GetString(string key) => Read<string>(key, null);
        public string GetString(string key, string defaultValue) => Read(key, defaultValue);
        public bool GetBoolean(string key) => Read(key, false);
        public bool GetBoolean(string key, bool defaultValue) => Read(key, defaultValue);
        public int GetInt(string key) => Read(key, 0);
        public int GetInt(string key, int defaultValue) => Read(key, defaultValue);
        public long GetLong(string key) => Read(key, 0L);
        public long GetLong(string key, long defaultValue) => Read(key, defaultValue);
        public float GetFloat(string key) => Read(key, 0f);
        public float GetFloat(string key, float defaultValue) => Read(key, defaultValue);
        public double GetDouble(string key) => Read(key, 0d);
        public double GetDouble(string key, double defaultValue) => Read(key, defaultValue);
        public string[] GetStringArray(string key) => Read<string[]>(key, null);
        public IList<string> GetStringArrayList(string key) => Read<IList<string>>(key, null);
        public int[] GetIntArray(string key) => Read<int[]>(key, null);
        public byte[] GetByteArray(string key) => Read<byte[]>(key, null);
        public Bundle GetBundle(string key) => Read<Bundle>(key, null);
        public Java.Lang.Object GetParcelable(string key) => Read<object>(key, null) as Java.Lang.Object;
        public Java.IO.ISerializable GetSerializable(string key) => Read<Java.IO.ISerializable>(key, null);
        public Java.Lang.ICharSequence GetCharSequence(string key) => GetString(key) is string s ? new Java.Lang.String(s) : null;

        public int DescribeContents() => 0;
        /// <summary>
        /// Nothing is written, and Parcel holds no data at all, so a Bundle cannot round-trip
        /// through a parcel as it does on Android.
        /// </summary>
        public void WriteToParcel(Parcel dest, ParcelableWriteFlags flags) { }
        public override string ToString() => "Bundle[{" + string.Join(", ", _map.Select(kv => kv.Key + "=" + kv.Value)) + "}]";
    }

    [Flags] public enum ParcelableWriteFlags { None = 0, ReturnValue = 1 }

    public interface IParcelable : IJavaObject
    {
        int DescribeContents();
        void WriteToParcel(Parcel dest, ParcelableWriteFlags flags);
    }

    public interface IParcelableCreator : IJavaObject
    {
        Java.Lang.Object CreateFromParcel(Parcel source);
        Java.Lang.Object[] NewArray(int size);
    }

    public sealed class Parcel : Java.Lang.Object
    {
        Parcel() { }
        public Parcel(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public static Parcel Obtain() => new Parcel();
        public void Recycle() { }
    }

    public interface IBinder : IJavaObject { }

    public class Binder : Java.Lang.Object, IBinder
    {
        public Binder() { }
    }

    /// <summary>The main thread's queue. Work posted here runs when someone pumps: RunPending runs
    /// what is due now; RunUntilIdle also waits for delayed work (up to a limit).</summary>
    public sealed class Looper : Java.Lang.Object
    {
        readonly object _lock = new();
        readonly List<(long due, long seq, Action action, object token)> _queue = new();
        long _seq;
        int _pumpDepth;

        Looper() { }

        public static Looper MainLooper { get; } = new Looper();
        /// <summary>
        /// Every thread gets the main looper, and Prepare does nothing; on Android MyLooper gives
        /// null on a thread without a prepared looper, and a second Prepare throws.
        /// </summary>
        public static Looper MyLooper() => MainLooper;
        public static void Prepare() { }

        internal static long Now => Environment.TickCount64;

        internal void Enqueue(long due, Action action, object token)
        {
            lock (_lock) _queue.Add((due, _seq++, action, token));
        }

        internal void Remove(object token)
        {
            lock (_lock) _queue.RemoveAll(e => ReferenceEquals(e.token, token));
        }

        internal void RemoveAll(Func<object, bool> match)
        {
            lock (_lock) _queue.RemoveAll(e => match(e.token));
        }

        internal bool HasPending { get { lock (_lock) return _queue.Count > 0; } }

        /// <summary>Runs every posted action that is due now (including ones they post that are due).</summary>
        public int RunPending()
        {
            if (_pumpDepth > 0) return 0; // already pumping further up the stack
            _pumpDepth++;
            int ran = 0;
            try
            {
                while (true)
                {
                    Action next = null;
                    lock (_lock)
                    {
                        var now = Now;
                        int best = -1;
                        for (int i = 0; i < _queue.Count; i++)
                            if (_queue[i].due <= now && (best < 0 || _queue[i].due < _queue[best].due || (_queue[i].due == _queue[best].due && _queue[i].seq < _queue[best].seq)))
                                best = i;
                        if (best < 0) break;
                        next = _queue[best].action;
                        _queue.RemoveAt(best);
                    }
                    next();
                    ran++;
                }
            }
            finally { _pumpDepth--; }
            return ran;
        }

        /// <summary>Pumps until nothing is queued or the time is up (delayed work is waited for).</summary>
        public void RunUntilIdle(TimeSpan maxWait)
        {
            var end = Now + (long)maxWait.TotalMilliseconds;
            while (true)
            {
                RunPending();
                long wait;
                lock (_lock)
                {
                    if (_queue.Count == 0) return;
                    wait = _queue.Min(e => e.due) - Now;
                }
                if (Now >= end) return;
                System.Threading.Thread.Sleep((int)Math.Clamp(wait, 1, Math.Max(1, end - Now)));
            }
        }

        /// <summary>
        /// Clears queued work and keeps the looper usable; Android refuses to quit the main looper
        /// and throws IllegalStateException.
        /// </summary>
        public void Quit() { lock (_lock) _queue.Clear(); }
    }

    public class Handler : Java.Lang.Object
    {
        internal static Handler Main { get; } = new Handler(Looper.MainLooper);

        public Handler() : this(Looper.MainLooper) { }
        public Handler(Looper looper) { Looper = looper ?? Looper.MainLooper; }
        public Handler(Action<Message> handler) : this(Looper.MainLooper) { _handler = handler; }
        protected Handler(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { Looper = Looper.MainLooper; }

        readonly Action<Message> _handler;
        public Looper Looper { get; }

        public bool Post(Action action) => PostDelayed(action, 0);
        public bool Post(Java.Lang.IRunnable r) => PostDelayed(r, 0);
        public bool PostDelayed(Action action, long delayMillis)
        {
            if (action == null) return false;
            Looper.Enqueue(Looper.Now + Math.Max(0, delayMillis), action, (this, action));
            return true;
        }
        public bool PostDelayed(Java.Lang.IRunnable r, long delayMillis)
        {
            if (r == null) return false;
            Looper.Enqueue(Looper.Now + Math.Max(0, delayMillis), r.Run, (this, r));
            return true;
        }
        /// <summary>uptimeMillis is on SystemClock.UptimeMillis()'s clock.</summary>
        public bool PostAtTime(Java.Lang.IRunnable r, long uptimeMillis)
        {
            if (r == null) return false;
            Looper.Enqueue(uptimeMillis, r.Run, (this, r));
            return true;
        }
        public bool PostAtTime(Action action, long uptimeMillis)
        {
            if (action == null) return false;
            Looper.Enqueue(uptimeMillis, action, (this, action));
            return true;
        }
        /// <summary>
        /// Matches posts from any Handler sharing the looper, not only this one's, unlike Android,
        /// which removes only this handler's callbacks.
        /// </summary>
        public void RemoveCallbacks(Java.Lang.IRunnable r) => Looper.RemoveAll(t => t is ValueTuple<Handler, Java.Lang.IRunnable> k && ReferenceEquals(k.Item2, r));
        public void RemoveCallbacks(Action action) => Looper.RemoveAll(t => t is ValueTuple<Handler, Action> k && Equals(k.Item2, action));
        /// <summary>
        /// The token is ignored, so all of this handler's posts and messages are dropped even when
        /// a token is given; Android removes only entries whose object is that token when it is not
        /// null.
        /// </summary>
        public void RemoveCallbacksAndMessages(Java.Lang.Object token) => Looper.RemoveAll(t =>
            t is ValueTuple<Handler, Action> a && ReferenceEquals(a.Item1, this) ||
            t is ValueTuple<Handler, Java.Lang.IRunnable> b && ReferenceEquals(b.Item1, this) ||
            t is ValueTuple<Handler, Message> c && ReferenceEquals(c.Item1, this));

        public bool SendMessage(Message msg) => SendMessageDelayed(msg, 0);
        public bool SendEmptyMessage(int what) => SendMessage(new Message { What = what });
        public bool SendMessageDelayed(Message msg, long delayMillis)
        {
            Looper.Enqueue(Looper.Now + Math.Max(0, delayMillis), () => HandleMessage(msg), (this, msg));
            return true;
        }
        public virtual void HandleMessage(Message msg) => _handler?.Invoke(msg);
    }

    public sealed class Message : Java.Lang.Object
    {
        public int What { get; set; }
        public int Arg1 { get; set; }
        public int Arg2 { get; set; }
        public Java.Lang.Object Obj { get; set; }
        public static Message Obtain() => new Message();
    }

    public static class SystemClock
    {
        public static long UptimeMillis() => Looper.Now;
        /// <summary>
        /// Both clocks read the same tick count here, so time spent asleep is not added as
        /// Android's elapsed realtime would add it.
        /// </summary>
        public static long ElapsedRealtime() => Environment.TickCount64;
        public static void Sleep(long ms) => System.Threading.Thread.Sleep((int)ms);
    }

    public sealed class CancellationSignal : Java.Lang.Object
    {
        public bool IsCanceled { get; private set; }
        public void Cancel() => IsCanceled = true;
    }

}
