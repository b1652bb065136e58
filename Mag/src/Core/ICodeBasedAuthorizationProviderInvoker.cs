/*
 * Wraps a Java object that implements a coroutine-based authorization interface so managed code
 * can call its three methods through JNI, and also supplies static n_ callbacks through which Java
 * can call a managed implementation of the same interface. The constructor validates the handle,
 * then keeps a global reference to the object's runtime class in class_ref. Each outgoing method
 * lazily resolves its JNI method ID against class_ref, packs its arguments into a stack-allocated
 * JValue array, calls the Java method and wraps the returned local reference. Dispose releases
 * class_ref, after which the method IDs can no longer be resolved.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mag.Core {
	[global::Android.Runtime.Register ("nl/teltarex/mag/core/CodeBasedAuthorizationProvider", DoNotGenerateAcw=true)]
	internal class ICodeBasedAuthorizationProviderInvoker : global::Java.Lang.Object, global::Mag.Core.ICodeBasedAuthorizationProvider {
		/// <summary>
		/// Peer members are keyed by the Java interface name; java_class_ref reads the interface's
		/// class handle from them, and Validate uses it to type-check incoming handles.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("nl/teltarex/mag/core/CodeBasedAuthorizationProvider", typeof (ICodeBasedAuthorizationProviderInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// This returns class_ref, the class of the wrapped instance itself, rather than the
			// interface class held by _members.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's class, created in the constructor and released
		/// in Dispose; every method ID below is looked up against it.
		/// </summary>
		global::System.IntPtr class_ref;

		public static new ICodeBasedAuthorizationProvider? GetObject (global::System.IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICodeBasedAuthorizationProvider> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs as the base constructor's argument, so a handle whose object does not
			// implement the interface throws InvalidCastException before any peer is set up.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "nl.teltarex.mag.core.CodeBasedAuthorizationProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after deleting it means a second Dispose call skips the delete
			// instead of freeing the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICodeBasedAuthorizationProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference valid only in the current JNI frame, so it
			// is promoted to a global reference that later calls can use, and the local one is
			// then freed.
			IntPtr jclass = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (jclass);
			JNIEnv.DeleteLocalRef (jclass);
		}

		static Delegate? cb_getClientState_x45_IoAF18A_Lkotlin_coroutines_Continuation_;
#pragma warning disable 0169
		static Delegate GetGetClientState_Lkotlin_coroutines_Continuation_Handler ()
		{
			// The delegate is created on the first request and cached in the static field, so
			// every later request returns the same instance.
			if (cb_getClientState_x45_IoAF18A_Lkotlin_coroutines_Continuation_ == null)
				cb_getClientState_x45_IoAF18A_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetClientState_Lkotlin_coroutines_Continuation_);
			return cb_getClientState_x45_IoAF18A_Lkotlin_coroutines_Continuation_;
		}

		static IntPtr n_GetClientState_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Runs when Java calls a managed implementation: the target and the continuation are
			// wrapped with DoNotTransfer because the Java caller still owns those references, and
			// the managed result is returned as a new local reference for the Java side.
			global::Mag.Core.ICodeBasedAuthorizationProvider __this = global::Java.Lang.Object.GetObject<global::Mag.Core.ICodeBasedAuthorizationProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Kotlin.Coroutines.IContinuation? p0 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetClientState (p0));
		}
#pragma warning restore 0169

		IntPtr id_getClientState_x45_IoAF18A_Lkotlin_coroutines_Continuation_;
		/// <summary>
		/// Under the Kotlin coroutine convention shown by the signature, the continuation is passed
		/// as the final argument and the returned Object is either the result or a marker that the
		/// call suspended.
		/// </summary>
		public unsafe global::Java.Lang.Object? GetClientState (global::Kotlin.Coroutines.IContinuation? p0)
		{
			// The ID is looked up once per invoker and cached; the name, including its suffix, and
			// the signature must match the Java method exactly, otherwise GetMethodID fails.
			if (id_getClientState_x45_IoAF18A_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
				id_getClientState_x45_IoAF18A_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "getClientState-IoAF18A", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			// A null continuation is passed to Java as a null handle.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// TransferLocalRef hands the returned local reference to the wrapper, which becomes
			// responsible for releasing it.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getClientState_x45_IoAF18A_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_initiateAuthorization_x45_IoAF18A_Lkotlin_coroutines_Continuation_;
#pragma warning disable 0169
		static Delegate GetInitiateAuthorization_Lkotlin_coroutines_Continuation_Handler ()
		{
			if (cb_initiateAuthorization_x45_IoAF18A_Lkotlin_coroutines_Continuation_ == null)
				cb_initiateAuthorization_x45_IoAF18A_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_InitiateAuthorization_Lkotlin_coroutines_Continuation_);
			return cb_initiateAuthorization_x45_IoAF18A_Lkotlin_coroutines_Continuation_;
		}

		static IntPtr n_InitiateAuthorization_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Mag.Core.ICodeBasedAuthorizationProvider __this = global::Java.Lang.Object.GetObject<global::Mag.Core.ICodeBasedAuthorizationProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Kotlin.Coroutines.IContinuation? p0 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.InitiateAuthorization (p0));
		}
#pragma warning restore 0169

		IntPtr id_initiateAuthorization_x45_IoAF18A_Lkotlin_coroutines_Continuation_;
		public unsafe global::Java.Lang.Object? InitiateAuthorization (global::Kotlin.Coroutines.IContinuation? p0)
		{
			// Follows the same lazy ID lookup, argument packing and result wrapping as
			// GetClientState, against a different Java method name.
			if (id_initiateAuthorization_x45_IoAF18A_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
				id_initiateAuthorization_x45_IoAF18A_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "initiateAuthorization-IoAF18A", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_initiateAuthorization_x45_IoAF18A_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_requestAuthorization_x45_0E7RQCE_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_;
#pragma warning disable 0169
		static Delegate GetRequestAuthorization_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_Handler ()
		{
			if (cb_requestAuthorization_x45_0E7RQCE_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_ == null)
				cb_requestAuthorization_x45_0E7RQCE_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_RequestAuthorization_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_);
			return cb_requestAuthorization_x45_0E7RQCE_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_;
		}

		static IntPtr n_RequestAuthorization_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_code, IntPtr native_state, IntPtr native_p2)
		{
			global::Mag.Core.ICodeBasedAuthorizationProvider __this = global::Java.Lang.Object.GetObject<global::Mag.Core.ICodeBasedAuthorizationProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming Java strings are copied into managed strings without taking ownership
			// of their references.
			string? code = JNIEnv.GetString (native_code, JniHandleOwnership.DoNotTransfer);
			string? state = JNIEnv.GetString (native_state, JniHandleOwnership.DoNotTransfer);
			global::Kotlin.Coroutines.IContinuation? p2 = global::Java.Lang.Object.GetObject<global::Kotlin.Coroutines.IContinuation> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.RequestAuthorization (code, state, p2));
		}
#pragma warning restore 0169

		IntPtr id_requestAuthorization_x45_0E7RQCE_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_;
		public unsafe global::Java.Lang.Object? RequestAuthorization (string? code, string? state, global::Kotlin.Coroutines.IContinuation? p2)
		{
			if (id_requestAuthorization_x45_0E7RQCE_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_ == IntPtr.Zero)
				id_requestAuthorization_x45_0E7RQCE_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_ = JNIEnv.GetMethodID (class_ref, "requestAuthorization-0E7RQCE", "(Ljava/lang/String;Ljava/lang/String;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;");
			// These local references to new Java strings must stay valid until CallObjectMethod
			// returns, which is why they are deleted only after the call.
			IntPtr native_code = JNIEnv.NewString (code);
			IntPtr native_state = JNIEnv.NewString (state);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_code);
			__args [1] = new JValue (native_state);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// The result is wrapped before the argument strings are zaldenia, so freeing them cannot
			// affect the returned object.
			global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_requestAuthorization_x45_0E7RQCE_Ljava_lang_String_Ljava_lang_String_Lkotlin_coroutines_Continuation_, __args), JniHandleOwnership.TransferLocalRef);
			// Deleting both string references frees their local reference slots in the current JNI
			// frame.
			JNIEnv.DeleteLocalRef (native_code);
			JNIEnv.DeleteLocalRef (native_state);
			return __ret;
		}
	}
}
