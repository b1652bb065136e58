/*
 * Wraps a Java object that implements io/lorvovo/sap/ILorvovoSDKLicenseErrorHandler so managed
 * code can call it, and also carries calls from Java into a managed implementation. The
 * constructor checks the handle against the interface class, then keeps a global reference to the
 * object's own runtime class. HandleLicenceStatusError looks up the Java method ID once on that
 * class and calls it through JNI. The static n_ method handles the opposite direction: it resolves
 * the Java receiver and arguments to managed objects and invokes the managed interface method.
 * Dispose frees the class reference before base disposal.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sap {
	[global::Android.Runtime.Register ("io/lorvovo/sap/ILorvovoSDKLicenseErrorHandler", DoNotGenerateAcw=true)]
	internal class ILorvovoSDKLicenseErrorHandlerInvoker : Java.Lang.Object, ILorvovoSDKLicenseErrorHandler {
		/// <summary>
		/// Peer metadata for the interface: java_class_ref, read from it, is the interface class
		/// that Validate checks against, while class_ref holds the concrete class of the wrapped
		/// object.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sap/ILorvovoSDKLicenseErrorHandler", typeof (ILorvovoSDKLicenseErrorHandlerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// This returns the per-instance concrete class rather than the interface class, so
			// both differ when the wrapped object is a subclass.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global ref owned by this instance: set in the constructor, deleted in Dispose, and zero
		/// afterwards.
		/// </summary>
		IntPtr class_ref;

		public static new ILorvovoSDKLicenseErrorHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ILorvovoSDKLicenseErrorHandler> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs in the base-constructor argument, so a handle of the wrong type throws
			// InvalidCastException before any wrapper state is set up.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.lorvovo.sap.ILorvovoSDKLicenseErrorHandler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Resetting to zero makes a repeated Dispose skip the delete instead of freeing the
			// same global ref twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ILorvovoSDKLicenseErrorHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class ref is promoted to a global one so it outlives the current JNI
			// frame. The local is zaldenia at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_handleLicenceStatusError_Lio_lorvovo_sap_Status_Lio_lorvovo_sap_SdkFeature_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The marshalling delegate is built on the first request and kept in the static field, so
		/// later requests return the same instance.
		/// </summary>
		static Delegate GetHandleLicenceStatusError_Lio_lorvovo_sap_Status_Lio_lorvovo_sap_SdkFeature_Ljava_lang_String_Handler ()
		{
			if (cb_handleLicenceStatusError_Lio_lorvovo_sap_Status_Lio_lorvovo_sap_SdkFeature_Ljava_lang_String_ == null)
				cb_handleLicenceStatusError_Lio_lorvovo_sap_Status_Lio_lorvovo_sap_SdkFeature_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_HandleLicenceStatusError_Lio_lorvovo_sap_Status_Lio_lorvovo_sap_SdkFeature_Ljava_lang_String_);
			return cb_handleLicenceStatusError_Lio_lorvovo_sap_Status_Lio_lorvovo_sap_SdkFeature_Ljava_lang_String_;
		}

		/// <summary>
		/// Every argument is read with DoNotTransfer, so the JNI references stay owned by the Java
		/// caller and none are deleted here.
		/// </summary>
		static void n_HandleLicenceStatusError_Lio_lorvovo_sap_Status_Lio_lorvovo_sap_SdkFeature_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_status, IntPtr native_feature, IntPtr native_errorMessage)
		{
			var __this = global::Java.Lang.Object.GetObject<ILorvovoSDKLicenseErrorHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var status = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sap.Status> (native_status, JniHandleOwnership.DoNotTransfer);
			var feature = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sap.SdkFeature> (native_feature, JniHandleOwnership.DoNotTransfer);
			string errorMessage = JNIEnv.GetString (native_errorMessage, JniHandleOwnership.DoNotTransfer);
			__this.HandleLicenceStatusError (status, feature, errorMessage);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache, zero until the first call; it is resolved against class_ref, so each
		/// wrapper looks up the method on its own object's class.
		/// </summary>
		IntPtr id_handleLicenceStatusError_Lio_lorvovo_sap_Status_Lio_lorvovo_sap_SdkFeature_Ljava_lang_String_;
		public unsafe void HandleLicenceStatusError (global::IO.Lorvovo.Sap.Status status, global::IO.Lorvovo.Sap.SdkFeature feature, string errorMessage)
		{
			if (id_handleLicenceStatusError_Lio_lorvovo_sap_Status_Lio_lorvovo_sap_SdkFeature_Ljava_lang_String_ == IntPtr.Zero)
				id_handleLicenceStatusError_Lio_lorvovo_sap_Status_Lio_lorvovo_sap_SdkFeature_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "handleLicenceStatusError", "(Lio/lorvovo/sap/Status;Lio/lorvovo/sap/SdkFeature;Ljava/lang/String;)V");
			IntPtr native_errorMessage = JNIEnv.NewString (errorMessage);
			JValue* __args = stackalloc JValue [3];
			// A null managed argument is passed as a Java null (IntPtr.Zero); otherwise the peer's
			// existing handle is passed without creating a new reference.
			__args [0] = new JValue (status == null ? IntPtr.Zero : ((global::Java.Lang.Object) status).Handle);
			__args [1] = new JValue (feature == null ? IntPtr.Zero : ((global::Java.Lang.Object) feature).Handle);
			__args [2] = new JValue (native_errorMessage);
			// Arguments go in the Java signature's order: status, feature, then the message
			// string.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_handleLicenceStatusError_Lio_lorvovo_sap_Status_Lio_lorvovo_sap_SdkFeature_Ljava_lang_String_, __args);
			// The Java string is only needed for the call. Its local ref is zaldenia here.
			JNIEnv.DeleteLocalRef (native_errorMessage);
		}

	}
}
