// Stand-in for the Xamarin.Android runtime (Java.Interop / Mono.Android), no JVM here: the
// table that plays the JVM's part for handles. A handle is a number this table hands out; it
// points at a managed peer (a Java.Lang.Object made by the binding code), or at a value the
// binding code passed "to Java" (a string, an array, a collection, a stream). Fields written
// through JniPeerMembers are kept per handle, so what is set can be read back.
using System.Collections.Concurrent;

namespace Java.Interop
{
	public static partial class JniHandleTable
	{
		static long next = 0x1000;
		static readonly ConcurrentDictionary<IntPtr, object> values = new ConcurrentDictionary<IntPtr, object> ();
		static readonly ConcurrentDictionary<IntPtr, WeakReference<object>> peers = new ConcurrentDictionary<IntPtr, WeakReference<object>> ();
		static readonly ConcurrentDictionary<string, IntPtr> named = new ConcurrentDictionary<string, IntPtr> ();
		static readonly ConcurrentDictionary<IntPtr, string> names = new ConcurrentDictionary<IntPtr, string> ();
		static readonly ConcurrentDictionary<IntPtr, ConcurrentDictionary<string, object>> fields = new ConcurrentDictionary<IntPtr, ConcurrentDictionary<string, object>> ();

		/// <summary>A fresh handle that points at nothing yet.</summary>
		public static IntPtr NewHandle ()
		{
			return new IntPtr (System.Threading.Interlocked.Increment (ref next));
		}

		/// <summary>One stable handle per name (classes, method ids, static fields).</summary>
		public static IntPtr Named (string name)
		{
			if (name == null)
				return IntPtr.Zero;
			var h = named.GetOrAdd (name, _ => NewHandle ());
			names.TryAdd (h, name);
			return h;
		}

		/// <summary>The name a handle from Named was made for, or null.</summary>
		public static string NameOf (IntPtr handle)
		{
			return handle != IntPtr.Zero && names.TryGetValue (handle, out var n) ? n : null;
		}

		/// <summary>Hands out a handle for a value passed "to Java".</summary>
		public static IntPtr Store (object value)
		{
			if (value == null)
				return IntPtr.Zero;
			var h = NewHandle ();
			values [h] = value;
			return h;
		}

		public static object Lookup (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			if (values.TryGetValue (handle, out var v))
				return v;
			if (peers.TryGetValue (handle, out var w) && w.TryGetTarget (out var p))
				return p;
			return null;
		}

		public static void Replace (IntPtr handle, object value)
		{
			if (handle != IntPtr.Zero && values.ContainsKey (handle))
				values [handle] = value;
		}

		/// <summary>Drops a value handle; peers keep theirs for as long as they live.</summary>
		public static void Release (IntPtr handle)
		{
			if (handle != IntPtr.Zero)
				values.TryRemove (handle, out _);
		}

		/// <summary>A second handle to the same value or peer (a "global ref").</summary>
		public static IntPtr Duplicate (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return IntPtr.Zero;
			if (values.TryGetValue (handle, out var v))
				return Store (v);
			return handle;
		}

		public static void RegisterPeer (IntPtr handle, object peer)
		{
			if (handle == IntPtr.Zero || peer == null)
				return;
			peers [handle] = new WeakReference<object> (peer);
		}

		public static void UnregisterPeer (IntPtr handle, object peer)
		{
			if (handle == IntPtr.Zero)
				return;
			// Only the registered peer (not a second view of it) takes the object's fields along.
			if (peers.TryGetValue (handle, out var w) && (!w.TryGetTarget (out var p) || ReferenceEquals (p, peer))) {
				peers.TryRemove (handle, out _);
				fields.TryRemove (handle, out _);
			}
		}

		public static object PeerOf (IntPtr handle)
		{
			if (handle != IntPtr.Zero && peers.TryGetValue (handle, out var w) && w.TryGetTarget (out var p))
				return p;
			return null;
		}

		public static void SetField (IntPtr owner, string id, object value)
		{
			if (id == null)
				return;
			fields.GetOrAdd (owner, _ => new ConcurrentDictionary<string, object> ()) [id] = value;
		}

		public static bool TryGetField (IntPtr owner, string id, out object value)
		{
			value = null;
			return id != null && fields.TryGetValue (owner, out var own) && own.TryGetValue (id, out value);
		}

		public static T GetField<T> (IntPtr owner, string id)
		{
			if (TryGetField (owner, id, out var v) && v is T t)
				return t;
			return default (T);
		}
	}
}
