/*
 * Wraps a Java object that implements io/lorvovo/sap/SDKLicenseErrorHandler, whose handle method
 * takes status and feature as plain Java ints rather than objects. The constructor validates the
 * handle and keeps a global reference to the object's runtime class, which Dispose releases.
 * Outbound calls resolve "handle" with signature (IILjava/lang/String;)V once per instance, then
 * call it through JNI. Inbound calls from Java pass through n_Handle, which converts only the
 * string and forwards the ints unchanged.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sap {
	[global::Android.Runtime.Register ("io/lorvovo/sap/SDKLicenseErrorHandler", DoNotGenerateAcw=true)]
	internal class ISDKLicenseErrorHandlerInvoker : Java.Lang.Object, ISDKLicenseErrorHandler {
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sap/SDKLicenseErrorHandler", typeof (ISDKLicenseErrorHandlerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static new ISDKLicenseErrorHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISDKLicenseErrorHandler> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Checked against the interface class before the base constructor runs; a mismatch
			// throws, naming the actual Java class of the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.lorvovo.sap.SDKLicenseErrorHandler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISDKLicenseErrorHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class ref is promoted to a global one so it outlives the current JNI
			// frame, then the local is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_handle_IILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetHandle_IILjava_lang_String_Handler ()
		{
			// Created lazily and cached, so every request after the first returns the same
			// delegate.
			if (cb_handle_IILjava_lang_String_ == null)
				cb_handle_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIL_V) n_Handle_IILjava_lang_String_);
			return cb_handle_IILjava_lang_String_;
		}

		/// <summary>
		/// The ints arrive by value, so only the receiver and the string need converting;
		/// DoNotTransfer leaves the caller's references alone.
		/// </summary>
		static void n_Handle_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int status, int feature, IntPtr native_errorMessage)
		{
			var __this = global::Java.Lang.Object.GetObject<ISDKLicenseErrorHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string errorMessage = JNIEnv.GetString (native_errorMessage, JniHandleOwnership.DoNotTransfer);
			__this.Handle (status, feature, errorMessage);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first Handle call on this instance.
		/// </summary>
		IntPtr id_handle_IILjava_lang_String_;
		public unsafe void Handle (int status, int feature, string errorMessage)
		{
			if (id_handle_IILjava_lang_String_ == IntPtr.Zero)
				id_handle_IILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "handle", "(IILjava/lang/String;)V");
			// A new local Java string is created on each call and freed right after CallVoidMethod
			// returns.
			IntPtr native_errorMessage = JNIEnv.NewString (errorMessage);
			JValue* __args = stackalloc JValue [3];
			// Ints are passed straight through as JNI int values, with no boxing or object
			// handles.
			__args [0] = new JValue (status);
			__args [1] = new JValue (feature);
			__args [2] = new JValue (native_errorMessage);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_handle_IILjava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_errorMessage);
		}

	}
}
