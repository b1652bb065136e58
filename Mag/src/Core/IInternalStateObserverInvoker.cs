/*
 * Wraps a Java object implementing a state-transition observer so managed code can report
 * transitions to it through JNI, and provides a static n_ callback that lets Java deliver the same
 * report to a managed observer. Construction checks the handle and keeps a global reference to the
 * object's class. StateTransition resolves its method ID against that reference on first use,
 * converts four strings and a throwable into JNI arguments, and calls the void Java method.
 * Dispose releases the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Mag.Core {
	[global::Android.Runtime.Register ("nl/teltarex/mag/core/InternalStateObserver", DoNotGenerateAcw=true)]
	internal class IInternalStateObserverInvoker : global::Java.Lang.Object, global::Mag.Core.IInternalStateObserver {
		static readonly JniPeerMembers _members = new XAPeerMembers ("nl/teltarex/mag/core/InternalStateObserver", typeof (IInternalStateObserverInvoker));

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
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		global::System.IntPtr class_ref;

		public static new IInternalStateObserver? GetObject (global::System.IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IInternalStateObserver> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Because Validate is evaluated before the base constructor runs, an object that does
			// not implement the observer interface throws InvalidCastException and no wrapper is
			// created.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "nl.teltarex.mag.core.InternalStateObserver"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The reference is cleared after deletion so that repeated Dispose calls do not delete
			// it again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IInternalStateObserverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one so it outlives this JNI frame,
			// and the local reference is then freed.
			IntPtr jclass = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (jclass);
			JNIEnv.DeleteLocalRef (jclass);
		}

		static Delegate? cb_stateTransition_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_;
#pragma warning disable 0169
		static Delegate GetStateTransition_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Handler ()
		{
			// The delegate is created on first request and cached statically for reuse.
			if (cb_stateTransition_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ == null)
				cb_stateTransition_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_V) n_StateTransition_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_);
			return cb_stateTransition_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_;
		}

		static void n_StateTransition_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stateMachine, IntPtr native_fromState, IntPtr native_toState, IntPtr native_reason, IntPtr native_cause)
		{
			// The Java caller keeps ownership of every argument, so the strings are copied and the
			// throwable is wrapped with DoNotTransfer; being void, the callback returns nothing to
			// Java.
			global::Mag.Core.IInternalStateObserver __this = global::Java.Lang.Object.GetObject<global::Mag.Core.IInternalStateObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? stateMachine = JNIEnv.GetString (native_stateMachine, JniHandleOwnership.DoNotTransfer);
			string? fromState = JNIEnv.GetString (native_fromState, JniHandleOwnership.DoNotTransfer);
			string? toState = JNIEnv.GetString (native_toState, JniHandleOwnership.DoNotTransfer);
			string? reason = JNIEnv.GetString (native_reason, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Throwable? cause = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_cause, JniHandleOwnership.DoNotTransfer)!;
			__this.StateTransition (stateMachine, fromState, toState, reason, cause);
		}
#pragma warning restore 0169

		IntPtr id_stateTransition_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_;
		public unsafe void StateTransition (string? stateMachine, string? fromState, string? toState, string? reason, global::Java.Lang.Throwable? cause)
		{
			// The ID is resolved against class_ref once per instance and cached; the signature
			// must exactly match the Java method's four String parameters, Throwable parameter and
			// void return.
			if (id_stateTransition_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_stateTransition_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "stateTransition", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V");
			// Each string becomes a local Java string reference, and each must stay valid until
			// CallVoidMethod returns.
			IntPtr native_stateMachine = JNIEnv.NewString (stateMachine);
			IntPtr native_fromState = JNIEnv.NewString (fromState);
			IntPtr native_toState = JNIEnv.NewString (toState);
			IntPtr native_reason = JNIEnv.NewString (reason);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_stateMachine);
			__args [1] = new JValue (native_fromState);
			__args [2] = new JValue (native_toState);
			__args [3] = new JValue (native_reason);
			// A null cause is sent as a null handle, so Java receives null.
			__args [4] = new JValue (cause == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) cause).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_stateTransition_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_, __args);
			// The four string references are deleted only after the call, which frees their slots
			// in the current JNI frame.
			JNIEnv.DeleteLocalRef (native_stateMachine);
			JNIEnv.DeleteLocalRef (native_fromState);
			JNIEnv.DeleteLocalRef (native_toState);
			JNIEnv.DeleteLocalRef (native_reason);
		}
	}
}
