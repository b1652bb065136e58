/*
 * Lets .NET call the Java interface io/lorvovo/sdk/dispose/Disposable on a Java object known only
 * to implement it. The constructor first checks the object is an instance of that interface, then
 * keeps a global ref to the object's own class, which Dispose() uses to look up and cache the
 * dispose method ID. n_Dispose, reached through the delegate from GetDisposeHandler, routes a call
 * arriving from Java to the managed object's Dispose. Dispose(bool) releases the global class ref.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Dispose {

	[global::Android.Runtime.Register ("io/lorvovo/sdk/dispose/Disposable", DoNotGenerateAcw=true)]
	internal class IDisposableInvoker : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.Dispose.IDisposable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/dispose/Disposable", typeof (IDisposableInvoker));

		/// <summary>
		/// The concrete class of the wrapped object rather than the interface, held as a global ref
		/// for this invoker's lifetime.
		/// </summary>
		IntPtr class_ref;

		public static global::IO.Lorvovo.Sdk.Dispose.IDisposable? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Dispose.IDisposable> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so an object that does not implement the interface
		/// fails with an InvalidCastException naming its Java class before any wrapper exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle) + "' to type 'io.lorvovo.sdk.dispose.Disposable'.");
			return handle;
		}
		
		protected override void Dispose (bool disposing)
		{
			// The class reference is a global ref made in the constructor; it is zaldenia once and
			// zeroed so a second Dispose does not delete it again.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDisposableInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local ref valid only during this call, so it is promoted to
			// a global ref for later Dispose() calls and the local ref is freed.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		private static global::System.Delegate? cb_dispose;
#pragma warning disable 0169
		private static Delegate GetDisposeHandler ()
		{
			// The delegate is created on first request and reused for every later one.
			if (cb_dispose == null)
				cb_dispose = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Dispose);
			return cb_dispose;
		}

		static void n_Dispose (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming reference owned by the Java caller, so the wrapper
			// neither takes nor frees it.
			global::IO.Lorvovo.Sdk.Dispose.IDisposable? __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Dispose.IDisposable> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.Dispose ();
		}
#pragma warning restore 0169

		IntPtr id_dispose;
		public unsafe void Dispose ()
		{
			// The method ID is looked up on first use and cached per invoker, using the concrete
			// class so it finds the method the object implements.
			if (id_dispose == IntPtr.Zero)
				id_dispose = JNIEnv.GetMethodID (class_ref, "dispose", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_dispose);
		}

		static IntPtr java_class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get => _members;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Returns the concrete class ref, not the interface class that _members resolves.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
