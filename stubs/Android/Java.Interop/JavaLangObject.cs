// Stand-in for the Xamarin.Android runtime (Java.Interop / Mono.Android), no JVM here:
// Java.Lang.Object, the base of every bound class. It keeps its handle (IntPtr); a handle made
// here is registered in JniHandleTable, so GetObject finds the same peer again, and for a handle
// nobody registered GetObject makes a peer (or the interface's Invoker) the way the runtime does.
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public partial class Object : IJavaObject, IJavaPeerable, IDisposable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		IntPtr handle;

		/// <summary>A new Java object: it gets a handle of its own at once.</summary>
		public Object ()
		{
			SetHandle (JniHandleTable.NewHandle (), JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		public JniObjectReference PeerReference => new JniObjectReference (handle, JniObjectReferenceType.Global);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => GetType ();

		public Java.Lang.Class Class => Java.Lang.Class.FromType (GetType ());

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero && handle != value)
				JniHandleTable.UnregisterPeer (handle, this);
			handle = value;
			if (value != IntPtr.Zero && (transfer & JniHandleOwnership.DoNotRegister) == 0)
				JniHandleTable.RegisterPeer (value, this);
		}

		void IJavaPeerable.SetPeerReference (JniObjectReference reference)
		{
			SetHandle (reference.Handle, JniHandleOwnership.DoNotTransfer);
		}

		void IJavaPeerable.Disposed ()
		{
			Dispose (true);
		}

		void IJavaPeerable.Finalized ()
		{
			Dispose (false);
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (handle == IntPtr.Zero)
				return;
			JniHandleTable.UnregisterPeer (handle, this);
			handle = IntPtr.Zero;
		}

		public override string ToString ()
		{
			var name = JniPeerMembers?.JniPeerTypeName ?? "java/lang/Object";
			if (name == "java/lang/Object" && GetType () != typeof (Object))
				name = GetType ().FullName;
			return name.Replace ('/', '.') + "@" + handle.ToString ("x");
		}

		public virtual bool Equals (Object obj)
		{
			return ReferenceEquals (this, obj) || (obj != null && handle != IntPtr.Zero && handle == obj.handle);
		}

		public override bool Equals (object obj)
		{
			return obj is Object o ? Equals (o) : false;
		}

		public override int GetHashCode ()
		{
			return handle != IntPtr.Zero ? handle.GetHashCode () : base.GetHashCode ();
		}

		// --- peers from handles ---

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer)
			where T : class
		{
			return GetObject (handle, transfer, typeof (T)) as T;
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer)
			where T : class
		{
			return GetObject<T> (handle, transfer);
		}

		public static object GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			type = type ?? typeof (Object);
			var existing = JniHandleTable.Lookup (handle);
			if (existing != null && type.IsInstanceOfType (existing))
				return existing;
			if (existing is string s && type.IsAssignableFrom (typeof (Java.Lang.String)))
				return new Java.Lang.String (s);
			var peerType = PeerTypeFor (type);
			if (peerType == null)
				return null;
			var ctor = peerType.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
				null, new [] { typeof (IntPtr), typeof (JniHandleOwnership) }, null);
			if (ctor == null)
				return null;
			try {
				// A second view of a peer that already exists (JavaCast) must not take its handle over.
				var own = existing is IJavaObject ? JniHandleOwnership.DoNotRegister : JniHandleOwnership.DoNotTransfer;
				return ctor.Invoke (new object [] { handle, own });
			} catch (TargetInvocationException) {
				return null;
			}
		}

		/// <summary>The concrete type a peer of <paramref name="type"/> is made as (the Invoker of an interface or abstract class).</summary>
		static Type PeerTypeFor (Type type)
		{
			if (type == typeof (IJavaObject) || type == typeof (IJavaPeerable) || type == typeof (object))
				return typeof (Object);
			if (!type.IsInterface && !type.IsAbstract)
				return type;
			var reg = type.GetCustomAttribute<RegisterAttribute> (false);
			var names = new List<string> ();
			if (!string.IsNullOrEmpty (reg?.Connector))
				names.Add (reg.Connector.Split (',') [0].Trim ().Replace ('/', '+'));
			names.Add (type.FullName + "Invoker");
			foreach (var n in names) {
				var t = type.Assembly.GetType (n, false) ?? Type.GetType (n, false);
				if (t != null && type.IsAssignableFrom (t) && !t.IsAbstract)
					return t;
			}
			return null;
		}

		// --- the boxing conversions Mono.Android offers ---

		public static implicit operator Object (string value) => value == null ? null : new Java.Lang.String (value);
		public static implicit operator Object (bool value) => new Java.Lang.Boolean (value);
		public static implicit operator Object (int value) => new Java.Lang.Integer (value);
		public static implicit operator Object (long value) => new Java.Lang.Long (value);
		public static implicit operator Object (float value) => new Java.Lang.Float (value);
		public static implicit operator Object (double value) => new Java.Lang.Double (value);

	}
}
