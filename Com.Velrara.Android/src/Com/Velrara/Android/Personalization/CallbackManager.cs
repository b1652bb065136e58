/*
 * Exposes a Java registry of personalization callbacks to C# by forwarding each property and
 * method over JNI to the Java object behind this wrapper, and lets Java call back into managed
 * overrides. Each public member builds a "name.signature" id, packs its arguments into a
 * stack-allocated JniArgumentValue array and invokes through the shared _members table, then wraps
 * any returned Java reference as a managed object. The static Get...Handler methods create and
 * cache one delegate per member. The n_ methods behind those delegates find the managed instance
 * from the Java this reference and call the virtual member, so overrides in managed subclasses run
 * when Java calls those methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Velrara.Android.Personalization {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.velrara.android.personalization']/class[@name='CallbackManager']"
	[global::Android.Runtime.Register ("com/velrara/android/personalization/CallbackManager", DoNotGenerateAcw=true)]
	public unsafe class CallbackManager : global::Java.Lang.Object {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android.personalization']/class[@name='CallbackManager']/method[@name='getDefaultCallback' and count(parameter)=0]"
		public virtual unsafe global::Com.Velrara.Android.Personalization.AbstractPersonalizationCallback DefaultCallback {
			// The third Register argument names the static handler method below, which the runtime
			// calls to get the delegate Java uses when a managed subclass overrides this getter.
			[global::Android.Runtime.Register ("getDefaultCallback", "()Lcom/velrara/android/personalization/AbstractPersonalizationCallback;", "GetGetDefaultCallbackHandler")]
			get {
				// The id joins the Java method name and its JNI signature; "()L...;" means no
				// arguments and an object return, and _members uses the whole string to find and
				// cache the Java method.
				const string __id = "getDefaultCallback.()Lcom/velrara/android/personalization/AbstractPersonalizationCallback;";
				// Null is passed for the arguments because getDefaultCallback takes none.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the wrapper take over the local reference returned by the
				// call, so it is released instead of staying in the JNI local reference table; a
				// zero handle gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.Personalization.AbstractPersonalizationCallback> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android.personalization']/class[@name='CallbackManager']/method[@name='getSize' and count(parameter)=0]"
		public virtual unsafe int Size {
			[global::Android.Runtime.Register ("getSize", "()I", "GetGetSizeHandler")]
			get {
				// "()I" means no arguments and a Java int, which maps straight to a C# int with no
				// wrapping or handle cleanup.
				const string __id = "getSize.()I";
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android.personalization']/class[@name='CallbackManager']/method[@name='getCallback' and count(parameter)=1 and parameter[1][@type='com.velrara.android.personalization.ContentAction']]"
		[global::Android.Runtime.Register ("getCallback", "(Lcom/velrara/android/personalization/ContentAction;)Lcom/velrara/android/personalization/AbstractPersonalizationCallback;", "GetGetCallback_Lcom_velrara_android_personalization_ContentAction_Handler")]
		public virtual unsafe global::Com.Velrara.Android.Personalization.AbstractPersonalizationCallback GetCallback (global::Com.Velrara.Android.Personalization.ContentAction p0)
		{
			// The signature lists one ContentAction parameter and an
			// AbstractPersonalizationCallback return, so Java resolves exactly that overload of
			// getCallback.
			const string __id = "getCallback.(Lcom/velrara/android/personalization/ContentAction;)Lcom/velrara/android/personalization/AbstractPersonalizationCallback;";
			var __args = stackalloc JniArgumentValue [1];
			// A null p0 is passed as a zero handle, which Java receives as null; otherwise the
			// wrapper's existing JNI handle is passed, referring to the same Java object.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __ret = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.Personalization.AbstractPersonalizationCallback> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps p0 reachable until the Java call has returned, so the garbage collector cannot
			// collect the wrapper and release the handle that Java was given while the call is
			// still running.
			global::System.GC.KeepAlive (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android.personalization']/class[@name='CallbackManager']/method[@name='registerCallback' and count(parameter)=2 and parameter[1][@type='com.velrara.android.personalization.AbstractPersonalizationCallback'] and parameter[2][@type='com.velrara.android.personalization.ContentPlacement...']]"
		[global::Android.Runtime.Register ("registerCallback", "(Lcom/velrara/android/personalization/AbstractPersonalizationCallback;[Lcom/velrara/android/personalization/ContentPlacement;)V", "GetRegisterCallback_Lcom_velrara_android_personalization_AbstractPersonalizationCallback_arrayLcom_velrara_android_personalization_ContentPlacement_Handler")]
		public virtual unsafe void RegisterCallback (global::Com.Velrara.Android.Personalization.AbstractPersonalizationCallback p0, params global::Com.Velrara.Android.Personalization.ContentPlacement[] p1)
		{
			const string __id = "registerCallback.(Lcom/velrara/android/personalization/AbstractPersonalizationCallback;[Lcom/velrara/android/personalization/ContentPlacement;)V";
			// Java cannot read a managed array, so a new Java array with the elements of p1 is
			// built and passed in its place.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The finally block runs even when the Java call throws; the p1 check means a null
				// params array skips the copy-back and reference deletion.
				if (p1 != null) {
					// Copies the Java array's elements back into p1, so any element the Java
					// method replaced is visible to the caller afterwards.
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					// Frees the local reference made by NewArray; otherwise each call would leave
					// one more entry in the JNI local reference table until the thread returns to
					// Java.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
					global::System.GC.KeepAlive (p0);
					global::System.GC.KeepAlive (p1);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android.personalization']/class[@name='CallbackManager']/method[@name='registerDefaultCallback' and count(parameter)=1 and parameter[1][@type='com.velrara.android.personalization.AbstractPersonalizationCallback']]"
		[global::Android.Runtime.Register ("registerDefaultCallback", "(Lcom/velrara/android/personalization/AbstractPersonalizationCallback;)V", "GetRegisterDefaultCallback_Lcom_velrara_android_personalization_AbstractPersonalizationCallback_Handler")]
		public virtual unsafe void RegisterDefaultCallback (global::Com.Velrara.Android.Personalization.AbstractPersonalizationCallback p0)
		{
			const string __id = "registerDefaultCallback.(Lcom/velrara/android/personalization/AbstractPersonalizationCallback;)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			global::System.GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android.personalization']/class[@name='CallbackManager']/method[@name='unregisterCallback' and count(parameter)=1 and parameter[1][@type='com.velrara.android.personalization.AbstractPersonalizationCallback']]"
		[global::Android.Runtime.Register ("unregisterCallback", "(Lcom/velrara/android/personalization/AbstractPersonalizationCallback;)V", "GetUnregisterCallback_Lcom_velrara_android_personalization_AbstractPersonalizationCallback_Handler")]
		public virtual unsafe void UnregisterCallback (global::Com.Velrara.Android.Personalization.AbstractPersonalizationCallback p0)
		{
			const string __id = "unregisterCallback.(Lcom/velrara/android/personalization/AbstractPersonalizationCallback;)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			global::System.GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.velrara.android.personalization']/class[@name='CallbackManager']/method[@name='unregisterDefaultCallback' and count(parameter)=0]"
		[global::Android.Runtime.Register ("unregisterDefaultCallback", "()V", "GetUnregisterDefaultCallbackHandler")]
		public virtual unsafe void UnregisterDefaultCallback ()
		{
			const string __id = "unregisterDefaultCallback.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
		/// <summary>
		/// Holds the delegate handed to Java for getDefaultCallback; it is created on the first
		/// request and the same instance is returned afterwards.
		/// </summary>
		static Delegate cb_getDefaultCallback;
#pragma warning disable 0169
		static Delegate GetGetDefaultCallbackHandler ()
		{
			if (cb_getDefaultCallback == null)
				cb_getDefaultCallback = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDefaultCallback);
			return cb_getDefaultCallback;
		}

		/// <summary>
		/// Entry point Java reaches when getDefaultCallback runs on an object whose managed type
		/// overrides DefaultCallback: it finds the managed instance, reads the property and returns
		/// the result as a JNI handle.
		/// </summary>
		static IntPtr n_GetDefaultCallback (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the Java this reference belongs to the calling frame; the
			// lookup only reads it and must not release it.
			global::Com.Velrara.Android.Personalization.CallbackManager __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.Personalization.CallbackManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference that belongs to the caller once
			// this returns, and a zero handle when the property is null.
			return JNIEnv.ToLocalJniHandle (__this.DefaultCallback);
		}
#pragma warning restore 0169

		static Delegate cb_getSize;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy create-and-cache pattern as the other handlers, here for the getSize entry
		/// point.
		/// </summary>
		static Delegate GetGetSizeHandler ()
		{
			if (cb_getSize == null)
				cb_getSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSize);
			return cb_getSize;
		}

		static int n_GetSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.Android.Personalization.CallbackManager __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.Personalization.CallbackManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// An int needs no handle conversion, so the override's value goes back to Java
			// unchanged.
			return __this.Size;
		}
#pragma warning restore 0169

		static Delegate cb_getCallback_Lcom_velrara_android_personalization_ContentAction_;
#pragma warning disable 0169
		static Delegate GetGetCallback_Lcom_velrara_android_personalization_ContentAction_Handler ()
		{
			if (cb_getCallback_Lcom_velrara_android_personalization_ContentAction_ == null)
				cb_getCallback_Lcom_velrara_android_personalization_ContentAction_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCallback_Lcom_velrara_android_personalization_ContentAction_);
			return cb_getCallback_Lcom_velrara_android_personalization_ContentAction_;
		}

		/// <summary>
		/// Java calls this with two borrowed references, the receiver and the ContentAction
		/// argument, and expects a new local reference back.
		/// </summary>
		static IntPtr n_GetCallback_Lcom_velrara_android_personalization_ContentAction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velrara.Android.Personalization.CallbackManager __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.Personalization.CallbackManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is borrowed with DoNotTransfer as well; a zero handle yields a null p0,
			// which is passed on to GetCallback.
			global::Com.Velrara.Android.Personalization.ContentAction p0 = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.Personalization.ContentAction> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetCallback (p0));
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_registerCallback_Lcom_velrara_android_personalization_AbstractPersonalizationCallback_arrayLcom_velrara_android_personalization_ContentPlacement_;
#pragma warning disable 0169
		static Delegate GetRegisterCallback_Lcom_velrara_android_personalization_AbstractPersonalizationCallback_arrayLcom_velrara_android_personalization_ContentPlacement_Handler ()
		{
			if (cb_registerCallback_Lcom_velrara_android_personalization_AbstractPersonalizationCallback_arrayLcom_velrara_android_personalization_ContentPlacement_ == null)
				cb_registerCallback_Lcom_velrara_android_personalization_AbstractPersonalizationCallback_arrayLcom_velrara_android_personalization_ContentPlacement_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RegisterCallback_Lcom_velrara_android_personalization_AbstractPersonalizationCallback_arrayLcom_velrara_android_personalization_ContentPlacement_);
			return cb_registerCallback_Lcom_velrara_android_personalization_AbstractPersonalizationCallback_arrayLcom_velrara_android_personalization_ContentPlacement_;
		}

		/// <summary>
		/// The reverse of RegisterCallback: the Java array becomes a managed array for the
		/// override, and its contents are written back afterwards.
		/// </summary>
		static void n_RegisterCallback_Lcom_velrara_android_personalization_AbstractPersonalizationCallback_arrayLcom_velrara_android_personalization_ContentPlacement_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Velrara.Android.Personalization.CallbackManager __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.Personalization.CallbackManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Velrara.Android.Personalization.AbstractPersonalizationCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.Personalization.AbstractPersonalizationCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			// GetArray builds a separate managed array from the Java elements, so changes made by
			// the override live only in that copy until they are written back.
			global::Com.Velrara.Android.Personalization.ContentPlacement[] p1 = (global::Com.Velrara.Android.Personalization.ContentPlacement[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Velrara.Android.Personalization.ContentPlacement));
			__this.RegisterCallback (p0, p1);
			// Writes the managed elements into the Java array so the Java caller sees any
			// replacements; skipped when Java passed null and no managed array exists.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		static Delegate cb_registerDefaultCallback_Lcom_velrara_android_personalization_AbstractPersonalizationCallback_;
#pragma warning disable 0169
		static Delegate GetRegisterDefaultCallback_Lcom_velrara_android_personalization_AbstractPersonalizationCallback_Handler ()
		{
			if (cb_registerDefaultCallback_Lcom_velrara_android_personalization_AbstractPersonalizationCallback_ == null)
				cb_registerDefaultCallback_Lcom_velrara_android_personalization_AbstractPersonalizationCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterDefaultCallback_Lcom_velrara_android_personalization_AbstractPersonalizationCallback_);
			return cb_registerDefaultCallback_Lcom_velrara_android_personalization_AbstractPersonalizationCallback_;
		}

		/// <summary>
		/// Void entry point: nothing is returned to Java, and the override's effect on the registry
		/// is the only result.
		/// </summary>
		static void n_RegisterDefaultCallback_Lcom_velrara_android_personalization_AbstractPersonalizationCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velrara.Android.Personalization.CallbackManager __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.Personalization.CallbackManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Velrara.Android.Personalization.AbstractPersonalizationCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.Personalization.AbstractPersonalizationCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegisterDefaultCallback (p0);
		}
#pragma warning restore 0169

		static Delegate cb_unregisterCallback_Lcom_velrara_android_personalization_AbstractPersonalizationCallback_;
#pragma warning disable 0169
		static Delegate GetUnregisterCallback_Lcom_velrara_android_personalization_AbstractPersonalizationCallback_Handler ()
		{
			if (cb_unregisterCallback_Lcom_velrara_android_personalization_AbstractPersonalizationCallback_ == null)
				cb_unregisterCallback_Lcom_velrara_android_personalization_AbstractPersonalizationCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UnregisterCallback_Lcom_velrara_android_personalization_AbstractPersonalizationCallback_);
			return cb_unregisterCallback_Lcom_velrara_android_personalization_AbstractPersonalizationCallback_;
		}

		/// <summary>
		/// The callback to remove is looked up from its Java reference, so the override receives
		/// the same managed wrapper that was registered, if one still exists for that object.
		/// </summary>
		static void n_UnregisterCallback_Lcom_velrara_android_personalization_AbstractPersonalizationCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Velrara.Android.Personalization.CallbackManager __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.Personalization.CallbackManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Velrara.Android.Personalization.AbstractPersonalizationCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.Personalization.AbstractPersonalizationCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterCallback (p0);
		}
#pragma warning restore 0169

		static Delegate cb_unregisterDefaultCallback;
#pragma warning disable 0169
		static Delegate GetUnregisterDefaultCallbackHandler ()
		{
			if (cb_unregisterDefaultCallback == null)
				cb_unregisterDefaultCallback = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UnregisterDefaultCallback);
			return cb_unregisterDefaultCallback;
		}

		/// <summary>
		/// Only the receiver needs resolving here, since unregisterDefaultCallback takes no
		/// arguments.
		/// </summary>
		static void n_UnregisterDefaultCallback (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Velrara.Android.Personalization.CallbackManager __this = global::Java.Lang.Object.GetObject<global::Com.Velrara.Android.Personalization.CallbackManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterDefaultCallback ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Table of Java method lookups for com/velrara/android/personalization/CallbackManager,
		/// keyed by the id strings above and shared by all instances, so each method ID is resolved
		/// once per class rather than per object.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/velrara/android/personalization/CallbackManager", typeof (CallbackManager));
		/// <summary>
		/// Handle of the Java class reference held by _members; new hides the inherited member of
		/// the same name.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members, so they name the same Java
		/// class and managed type as the id-based calls above.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap an existing Java object, for example by the GetObject calls above; transfer
		/// says whether the wrapper takes over the given reference.
		/// </summary>
		protected CallbackManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.velrara.android.personalization']/class[@name='CallbackManager']/constructor[@name='CallbackManager' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CallbackManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means a Java object is bound to this instance, so the
			// constructor must not create a second one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing the runtime type lets a managed subclass get its own Java counterpart
			// instead of a plain CallbackManager; "()V" selects the Java no-argument constructor.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The handle is stored first because FinishCreateInstance runs the Java constructor on
			// this object and needs its reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}
