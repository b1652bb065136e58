/*
 * Exposes a Java PDF body object to C# as a peer class: each property and method looks up a Java
 * method by its name-and-signature id and invokes it through JNI on the Java instance behind
 * Handle. Calls also flow the other way. For each Java method, the Register attribute names a
 * handler factory that builds and caches a static delegate. That delegate's n_ method resolves the
 * managed peer and forwards to the virtual member, so a managed subclass override answers Java
 * callers. The cached delegates and the method-id table in _members are static and shared by every
 * instance.
 */
#pragma warning disable 1591
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Peldavel.Android.Pdfwriter {

	/// <summary>
	/// Binds the Java class named here; DoNotGenerateAcw means no Java callable wrapper is produced
	/// for this type itself, only for managed subclasses that need one.
	/// </summary>
	[Register ("peldavel/android/pdfwriter/Body", DoNotGenerateAcw = true)]
	public class Body : List {

		/// <summary>
		/// One lookup table per type, shared by every instance: it holds the Java class reference
		/// and caches each method id under its __id string, so a Java method is resolved on first
		/// use and reused afterwards.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("peldavel/android/pdfwriter/Body", typeof (Body));

		/// <summary>
		/// Each cb_ field caches the delegate for one Java method; it stays null until its
		/// Get...Handler method is first asked for it, and is then reused for as long as the static
		/// field lives.
		/// </summary>
		static Delegate cb_getByteOffsetStart;
		static Delegate cb_setByteOffsetStart_I;
		static Delegate cb_getNewIndirectObject;
		static Delegate cb_getObjectNumberStart;
		static Delegate cb_setObjectNumberStart_I;
		static Delegate cb_getObjectsCount;
		static Delegate cb_getNewIndirectObject_IIZ;
		static Delegate cb_getObjectByNumberID_I;
		static Delegate cb_includeIndirectObject_Lcrl_android_pdfwriter_IndirectObject_;
		static Delegate cb_toPDFString;
		static Delegate cb_write_Ljava_io_OutputStream_;

		/// <summary>
		/// Handle of the Java class itself, not of an instance, for other binding code in this
		/// assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Points the Java.Lang.Object machinery at this type's table, so member lookups made
		/// through this peer resolve against the Java Body class.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Together with ThresholdClass, tells the runtime which managed type and Java class this
		/// level of the binding stands for.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this peer takes over javaReference or leaves it with the caller.
		/// </summary>
		protected Body (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe Body () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// A non-zero Handle means the peer is being built around an instance Java created
			// first, so no new Java object is made.
			if (Handle != IntPtr.Zero)
				return;
			// Passing GetType() rather than typeof(Body) lets a managed subclass be created as its
			// own Java class, which is what routes Java's calls to its overrides.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The peer takes over the new local reference before FinishCreateInstance runs, so the
			// Java object is already tied to this peer when construction completes.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Returns the cached delegate, creating it on the first request; the Register on the
		/// ByteOffsetStart getter names this method so the runtime can bind Java's
		/// getByteOffsetStart to n_GetByteOffsetStart. JNINativeWrapper wraps the callback so a
		/// managed exception is handed to the runtime instead of unwinding into Java frames.
		/// </summary>
		static Delegate GetGetByteOffsetStartHandler ()
		{
			if (cb_getByteOffsetStart == null)
				cb_getByteOffsetStart = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_I (n_GetByteOffsetStart));
			return cb_getByteOffsetStart;
		}

		/// <summary>
		/// Entry point when Java calls getByteOffsetStart on a managed subclass: it finds the peer
		/// for native__this without taking over the caller's reference, then reads the virtual
		/// property so the override supplies the value.
		/// </summary>
		static int n_GetByteOffsetStart (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Body> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ByteOffsetStart;
		}

		/// <summary>
		/// Same lazy caching as the getter handler, for Java's setByteOffsetStart(int).
		/// </summary>
		static Delegate GetSetByteOffsetStart_IHandler ()
		{
			if (cb_setByteOffsetStart_I == null)
				cb_setByteOffsetStart_I = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPI_V (n_SetByteOffsetStart_I));
			return cb_setByteOffsetStart_I;
		}

		/// <summary>
		/// Forwards Java's int argument to the property setter of the managed peer, so an override
		/// of the setter receives it.
		/// </summary>
		static void n_SetByteOffsetStart_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			var __this = Java.Lang.Object.GetObject<Body> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ByteOffsetStart = value;
		}

		/// <summary>
		/// Neither accessor keeps a managed copy: each read calls Java's getByteOffsetStart and
		/// each write calls setByteOffsetStart, so the value lives only in the Java object.
		/// </summary>
		public virtual unsafe int ByteOffsetStart {
			[Register ("getByteOffsetStart", "()I", "GetGetByteOffsetStartHandler")]
			get {
				const string __id = "getByteOffsetStart.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setByteOffsetStart", "(I)V", "GetSetByteOffsetStart_IHandler")]
			set {
				const string __id = "setByteOffsetStart.(I)V";
				// One stack-allocated argument slot, matching the single int in the (I)V
				// signature; it is freed when the setter returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Handler for the read-only NewIndirectObject property; there is no matching setter
		/// handler because the property has no setter.
		/// </summary>
		static Delegate GetGetNewIndirectObjectHandler ()
		{
			if (cb_getNewIndirectObject == null)
				cb_getNewIndirectObject = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetNewIndirectObject));
			return cb_getNewIndirectObject;
		}

		/// <summary>
		/// ToLocalJniHandle turns the managed result into a new local reference that the Java
		/// caller receives and owns.
		/// </summary>
		static IntPtr n_GetNewIndirectObject (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Body> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NewIndirectObject);
		}

		/// <summary>
		/// Read-only; every read is a fresh JNI call to Java's getNewIndirectObject, not a value
		/// cached on the managed side.
		/// </summary>
		public virtual unsafe IndirectObject NewIndirectObject {
			[Register ("getNewIndirectObject", "()Lcrl/android/pdfwriter/IndirectObject;", "GetGetNewIndirectObjectHandler")]
			get {
				const string __id = "getNewIndirectObject.()Lcrl/android/pdfwriter/IndirectObject;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the IndirectObject wrapper take over the local reference
				// Java returned, so repeated reads do not pile up references.
				return Java.Lang.Object.GetObject<IndirectObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetObjectNumberStartHandler ()
		{
			if (cb_getObjectNumberStart == null)
				cb_getObjectNumberStart = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_I (n_GetObjectNumberStart));
			return cb_getObjectNumberStart;
		}

		/// <summary>
		/// Java-to-managed entry for getObjectNumberStart, resolving the peer the same way as
		/// n_GetByteOffsetStart.
		/// </summary>
		static int n_GetObjectNumberStart (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Body> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ObjectNumberStart;
		}

		static Delegate GetSetObjectNumberStart_IHandler ()
		{
			if (cb_setObjectNumberStart_I == null)
				cb_setObjectNumberStart_I = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPI_V (n_SetObjectNumberStart_I));
			return cb_setObjectNumberStart_I;
		}

		static void n_SetObjectNumberStart_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			var __this = Java.Lang.Object.GetObject<Body> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ObjectNumberStart = value;
		}

		/// <summary>
		/// Stored on the Java side like ByteOffsetStart; each read and each write makes exactly one
		/// JNI call.
		/// </summary>
		public virtual unsafe int ObjectNumberStart {
			[Register ("getObjectNumberStart", "()I", "GetGetObjectNumberStartHandler")]
			get {
				const string __id = "getObjectNumberStart.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setObjectNumberStart", "(I)V", "GetSetObjectNumberStart_IHandler")]
			set {
				const string __id = "setObjectNumberStart.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate GetGetObjectsCountHandler ()
		{
			if (cb_getObjectsCount == null)
				cb_getObjectsCount = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_I (n_GetObjectsCount));
			return cb_getObjectsCount;
		}

		static int n_GetObjectsCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Body> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ObjectsCount;
		}

		/// <summary>
		/// Read-only count fetched from Java on every access, so it reflects whatever the Java
		/// object holds at that moment.
		/// </summary>
		public virtual unsafe int ObjectsCount {
			[Register ("getObjectsCount", "()I", "GetGetObjectsCountHandler")]
			get {
				const string __id = "getObjectsCount.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate GetGetNewIndirectObject_IIZHandler ()
		{
			if (cb_getNewIndirectObject_IIZ == null)
				cb_getNewIndirectObject_IIZ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPIIZ_L (n_GetNewIndirectObject_IIZ));
			return cb_getNewIndirectObject_IIZ;
		}

		/// <summary>
		/// Java's boolean arrives already converted to bool; the three values go to the managed
		/// overload unchanged and in the same order.
		/// </summary>
		static IntPtr n_GetNewIndirectObject_IIZ (IntPtr jnienv, IntPtr native__this, int Number, int Generation, bool InUse)
		{
			var __this = Java.Lang.Object.GetObject<Body> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetNewIndirectObject (Number, Generation, InUse));
		}

		[Register ("getNewIndirectObject", "(IIZ)Lcrl/android/pdfwriter/IndirectObject;", "GetGetNewIndirectObject_IIZHandler")]
		public virtual unsafe IndirectObject GetNewIndirectObject (int Number, int Generation, bool InUse)
		{
			const string __id = "getNewIndirectObject.(IIZ)Lcrl/android/pdfwriter/IndirectObject;";
			// Slots must follow the (IIZ) order Number, Generation, InUse; since the first two are
			// both int, swapping them would still reach Java but with the values exchanged. For
			// example GetNewIndirectObject(5, 0, true) fills slots 0, 1 and 2 with 5, 0 and true.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (Number);
			__args [1] = new JniArgumentValue (Generation);
			__args [2] = new JniArgumentValue (InUse);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The returned local reference is taken over by the IndirectObject wrapper.
			return Java.Lang.Object.GetObject<IndirectObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetGetObjectByNumberID_IHandler ()
		{
			if (cb_getObjectByNumberID_I == null)
				cb_getObjectByNumberID_I = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPI_L (n_GetObjectByNumberID_I));
			return cb_getObjectByNumberID_I;
		}

		/// <summary>
		/// Passes Java's int number straight to the managed lookup and hands the result back as a
		/// new local reference.
		/// </summary>
		static IntPtr n_GetObjectByNumberID_I (IntPtr jnienv, IntPtr native__this, int Number)
		{
			var __this = Java.Lang.Object.GetObject<Body> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetObjectByNumberID (Number));
		}

		[Register ("getObjectByNumberID", "(I)Lcrl/android/pdfwriter/IndirectObject;", "GetGetObjectByNumberID_IHandler")]
		public virtual unsafe IndirectObject GetObjectByNumberID (int Number)
		{
			// Builds the single int argument and calls Java's getObjectByNumberID; the result is
			// wrapped as an IndirectObject peer.
			const string __id = "getObjectByNumberID.(I)Lcrl/android/pdfwriter/IndirectObject;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (Number);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return Java.Lang.Object.GetObject<IndirectObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetIncludeIndirectObject_Lcrl_android_pdfwriter_IndirectObject_Handler ()
		{
			if (cb_includeIndirectObject_Lcrl_android_pdfwriter_IndirectObject_ == null)
				cb_includeIndirectObject_Lcrl_android_pdfwriter_IndirectObject_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_V (n_IncludeIndirectObject_Lcrl_android_pdfwriter_IndirectObject_));
			return cb_includeIndirectObject_Lcrl_android_pdfwriter_IndirectObject_;
		}

		/// <summary>
		/// Both references belong to the Java caller, hence DoNotTransfer for the Body and for the
		/// IndirectObject argument.
		/// </summary>
		static void n_IncludeIndirectObject_Lcrl_android_pdfwriter_IndirectObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_iobj)
		{
			var __this = Java.Lang.Object.GetObject<Body> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var iobj = Java.Lang.Object.GetObject<IndirectObject> (native_iobj, JniHandleOwnership.DoNotTransfer);
			__this.IncludeIndirectObject (iobj);
		}

		[Register ("includeIndirectObject", "(Lcrl/android/pdfwriter/IndirectObject;)V", "GetIncludeIndirectObject_Lcrl_android_pdfwriter_IndirectObject_Handler")]
		public virtual unsafe void IncludeIndirectObject (IndirectObject iobj)
		{
			const string __id = "includeIndirectObject.(Lcrl/android/pdfwriter/IndirectObject;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null iobj goes to Java as a zero handle, which Java sees as null; otherwise
				// the peer's own handle is passed without creating a new reference.
				__args [0] = new JniArgumentValue ((object) iobj == null ? IntPtr.Zero : iobj.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps iobj reachable until the Java call returns, so the collector cannot
				// finalize it and release its handle while Java still uses it.
				GC.KeepAlive (iobj);
			}
		}

		static Delegate GetToPDFStringHandler ()
		{
			if (cb_toPDFString == null)
				cb_toPDFString = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_ToPDFString));
			return cb_toPDFString;
		}

		/// <summary>
		/// NewString copies the managed string into a new Java string whose local reference goes
		/// back to the caller.
		/// </summary>
		static IntPtr n_ToPDFString (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Body> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ToPDFString ());
		}

		[Register ("toPDFString", "()Ljava/lang/String;", "GetToPDFStringHandler")]
		public override unsafe string ToPDFString ()
		{
			const string __id = "toPDFString.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetString copies the Java string into a managed string and, through
			// TransferLocalRef, deletes the local reference afterwards.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetWrite_Ljava_io_OutputStream_Handler ()
		{
			if (cb_write_Ljava_io_OutputStream_ == null)
				cb_write_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_I (n_Write_Ljava_io_OutputStream_));
			return cb_write_Ljava_io_OutputStream_;
		}

		static int n_Write_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native__out)
		{
			var __this = Java.Lang.Object.GetObject<Body> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java still owns the OutputStream, so it is wrapped as a managed Stream without
			// taking over the reference, letting an override write through ordinary Stream calls.
			var @out = OutputStreamInvoker.FromJniHandle (native__out, JniHandleOwnership.DoNotTransfer);
			return __this.Write (@out);
		}

		[Register ("write", "(Ljava/io/OutputStream;)I", "GetWrite_Ljava_io_OutputStream_Handler")]
		public virtual unsafe int Write (System.IO.Stream @out)
		{
			const string __id = "write.(Ljava/io/OutputStream;)I";
			// Wraps the managed Stream in a Java OutputStream adapter; the local reference made
			// here is zaldenia in the finally block.
			IntPtr native__out = OutputStreamAdapter.ToLocalJniHandle (@out);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native__out);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// Zaldenia even if the Java call throws, so repeated writes do not exhaust the local
				// reference table.
				JNIEnv.DeleteLocalRef (native__out);
				// Keeps the managed stream reachable until here, since the Java adapter forwards
				// writes into it for the whole call.
				GC.KeepAlive (@out);
			}
		}
	}
}
#pragma warning restore 1591
