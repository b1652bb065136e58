/*
 * Wraps a Java object that implements the camera-view interface so managed code can use it through
 * that interface, and it also lets Java call back into managed implementations. Construction first
 * checks the handle against the interface's Java class, then keeps a global reference to the
 * object's own concrete class. Each outgoing call looks up its Java method ID lazily against that
 * class, packs its single argument as a JNI value, and invokes the Java method, which returns
 * nothing. The static n_ methods run the other way: they find the managed peer behind a Java
 * handle and forward the call to it. Dispose releases the class reference.
 */
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.Multiple_objects {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/interface[@name='IMultipleObjectsCameraView']"
	[Register ("io/lorvovo/sdk/ui/view/multiple_objects/IMultipleObjectsCameraView", DoNotGenerateAcw=true)]
	internal class IMultipleObjectsCameraViewInvoker : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsCameraView {

		/// <summary>
		/// Binds the Java interface name to this managed type. java_class_ref and JniPeerMembers
		/// both read from this one table, so type checks and the runtime's peer bookkeeping use the
		/// same class lookup.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/multiple_objects/IMultipleObjectsCameraView", typeof (IMultipleObjectsCameraViewInvoker));

		static IntPtr java_class_ref {
			// Handle of the interface's Java class, not the object's class. Validate tests against
			// it, so any implementing class passes the instance-of check.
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
			// Reports the object's concrete Java class from class_ref rather than the interface
			// class, so lookups made through the base type run against the class that actually
			// implements the methods.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class. The constructor creates it
		/// and Dispose releases it, and every method ID lookup below goes through it, so it must
		/// stay valid for as long as calls are made.
		/// </summary>
		IntPtr class_ref;

		public static new global::IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsCameraView GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			// Returns the managed peer registered for the handle, typed as the interface; transfer
			// says who owns the handle afterward.
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsCameraView> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base call, before any field is set. A handle of the wrong
		/// Java type is therefore rejected with an InvalidCastException naming both types, rather
		/// than producing a wrapper whose calls fail later.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.lorvovo.sdk.ui.view.multiple_objects.IMultipleObjectsCameraView"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset together mean a second Dispose does not delete the
			// reference twice. The base is disposed last, after the class reference has been
			// released.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMultipleObjectsCameraViewInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// JNI returns the runtime class as a local reference, which is valid only in the
			// current native frame. It is promoted to a global reference here, and the local one
			// is freed at once so the local reference table does not fill.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of attachPermissionViewModel. It is built
		/// on the first request and the same delegate is returned from then on.
		/// </summary>
		static Delegate cb_attachPermissionViewModel_Lio_lorvovo_sdk_ui_view_base_IPermissionViewModel_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on the first call only. The cast to _JniMarshal_PPL_V must match
		/// n_AttachPermissionViewModel's three IntPtr parameters and void return.
		/// </summary>
		static Delegate GetAttachPermissionViewModel_Lio_lorvovo_sdk_ui_view_base_IPermissionViewModel_Handler ()
		{
			if (cb_attachPermissionViewModel_Lio_lorvovo_sdk_ui_view_base_IPermissionViewModel_ == null)
				cb_attachPermissionViewModel_Lio_lorvovo_sdk_ui_view_base_IPermissionViewModel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AttachPermissionViewModel_Lio_lorvovo_sdk_ui_view_base_IPermissionViewModel_);
			return cb_attachPermissionViewModel_Lio_lorvovo_sdk_ui_view_base_IPermissionViewModel_;
		}

		/// <summary>
		/// Entry point when Java calls into managed code. It maps the receiver handle and the
		/// argument handle to their managed peers with DoNotTransfer, because both references stay
		/// owned by the Java caller. It then forwards the call to the managed
		/// AttachPermissionViewModel.
		/// </summary>
		static void n_AttachPermissionViewModel_Lio_lorvovo_sdk_ui_view_base_IPermissionViewModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewModel)
		{
			global::IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsCameraView __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsCameraView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Lorvovo.Sdk.UI.View.Base.IPermissionViewModel viewModel = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Base.IPermissionViewModel> (native_viewModel, JniHandleOwnership.DoNotTransfer);
			__this.AttachPermissionViewModel (viewModel);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache, zero until the first call. It is an instance field and is resolved
		/// against this instance's class_ref.
		/// </summary>
		IntPtr id_attachPermissionViewModel_Lio_lorvovo_sdk_ui_view_base_IPermissionViewModel_;
		/// <summary>
		/// Resolves the method ID once from its name and JNI signature, puts the view model's
		/// handle in a one-slot argument array on the stack, and calls the Java method as void. A
		/// null view model reaches Java as a null reference.
		/// </summary>
		public unsafe void AttachPermissionViewModel (global::IO.Lorvovo.Sdk.UI.View.Base.IPermissionViewModel viewModel)
		{
			if (id_attachPermissionViewModel_Lio_lorvovo_sdk_ui_view_base_IPermissionViewModel_ == IntPtr.Zero)
				id_attachPermissionViewModel_Lio_lorvovo_sdk_ui_view_base_IPermissionViewModel_ = JNIEnv.GetMethodID (class_ref, "attachPermissionViewModel", "(Lio/lorvovo/sdk/ui/view/base/IPermissionViewModel;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((object) viewModel == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewModel).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_attachPermissionViewModel_Lio_lorvovo_sdk_ui_view_base_IPermissionViewModel_, __args);
		}

		/// <summary>
		/// Delegate cache for attachViewModel; it follows the same create-once pattern as the
		/// permission view model delegate.
		/// </summary>
		static Delegate cb_attachViewModel_Lio_lorvovo_sdk_ui_view_multiple_objects_IMultipleObjectsCameraView_ViewModel_;
#pragma warning disable 0169
		static Delegate GetAttachViewModel_Lio_lorvovo_sdk_ui_view_multiple_objects_IMultipleObjectsCameraView_ViewModel_Handler ()
		{
			if (cb_attachViewModel_Lio_lorvovo_sdk_ui_view_multiple_objects_IMultipleObjectsCameraView_ViewModel_ == null)
				cb_attachViewModel_Lio_lorvovo_sdk_ui_view_multiple_objects_IMultipleObjectsCameraView_ViewModel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AttachViewModel_Lio_lorvovo_sdk_ui_view_multiple_objects_IMultipleObjectsCameraView_ViewModel_);
			return cb_attachViewModel_Lio_lorvovo_sdk_ui_view_multiple_objects_IMultipleObjectsCameraView_ViewModel_;
		}

		/// <summary>
		/// Java-to-managed path for attachViewModel. The Java parameter type is the nested
		/// interface IMultipleObjectsCameraView$ViewModel, which maps to the managed
		/// IMultipleObjectsCameraViewViewModel.
		/// </summary>
		static void n_AttachViewModel_Lio_lorvovo_sdk_ui_view_multiple_objects_IMultipleObjectsCameraView_ViewModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewModel)
		{
			global::IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsCameraView __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsCameraView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsCameraViewViewModel viewModel = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsCameraViewViewModel> (native_viewModel, JniHandleOwnership.DoNotTransfer);
			__this.AttachViewModel (viewModel);
		}
#pragma warning restore 0169

		IntPtr id_attachViewModel_Lio_lorvovo_sdk_ui_view_multiple_objects_IMultipleObjectsCameraView_ViewModel_;
		/// <summary>
		/// Sends the view model's handle, or a null reference when viewModel is null, to the Java
		/// attachViewModel. The signature string names the nested type with a dollar sign because
		/// JNI looks methods up by binary class name.
		/// </summary>
		public unsafe void AttachViewModel (global::IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsCameraViewViewModel viewModel)
		{
			if (id_attachViewModel_Lio_lorvovo_sdk_ui_view_multiple_objects_IMultipleObjectsCameraView_ViewModel_ == IntPtr.Zero)
				id_attachViewModel_Lio_lorvovo_sdk_ui_view_multiple_objects_IMultipleObjectsCameraView_ViewModel_ = JNIEnv.GetMethodID (class_ref, "attachViewModel", "(Lio/lorvovo/sdk/ui/view/multiple_objects/IMultipleObjectsCameraView$ViewModel;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (viewModel == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewModel).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_attachViewModel_Lio_lorvovo_sdk_ui_view_multiple_objects_IMultipleObjectsCameraView_ViewModel_, __args);
		}

		/// <summary>
		/// Delegate cache for the setCameraModule callback; it is created on first request.
		/// </summary>
		static Delegate cb_setCameraModule_Lio_lorvovo_sdk_camera_CameraModule_;
#pragma warning disable 0169
		static Delegate GetSetCameraModule_Lio_lorvovo_sdk_camera_CameraModule_Handler ()
		{
			if (cb_setCameraModule_Lio_lorvovo_sdk_camera_CameraModule_ == null)
				cb_setCameraModule_Lio_lorvovo_sdk_camera_CameraModule_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCameraModule_Lio_lorvovo_sdk_camera_CameraModule_);
			return cb_setCameraModule_Lio_lorvovo_sdk_camera_CameraModule_;
		}

		/// <summary>
		/// Java-to-managed path for setCameraModule. The module handle is borrowed and wrapped, not
		/// taken over.
		/// </summary>
		static void n_SetCameraModule_Lio_lorvovo_sdk_camera_CameraModule_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cameraModule)
		{
			global::IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsCameraView __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsCameraView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Lorvovo.Sdk.Camera.CameraModule cameraModule = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Camera.CameraModule> (native_cameraModule, JniHandleOwnership.DoNotTransfer);
			__this.SetCameraModule (cameraModule);
		}
#pragma warning restore 0169

		IntPtr id_setCameraModule_Lio_lorvovo_sdk_camera_CameraModule_;
		/// <summary>
		/// Passes the camera module's handle to the Java setCameraModule. It uses the same lazy
		/// method ID lookup and the same rule that a null argument becomes a null reference.
		/// </summary>
		public unsafe void SetCameraModule (global::IO.Lorvovo.Sdk.Camera.CameraModule cameraModule)
		{
			if (id_setCameraModule_Lio_lorvovo_sdk_camera_CameraModule_ == IntPtr.Zero)
				id_setCameraModule_Lio_lorvovo_sdk_camera_CameraModule_ = JNIEnv.GetMethodID (class_ref, "setCameraModule", "(Lio/lorvovo/sdk/camera/CameraModule;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((object) cameraModule == null ? IntPtr.Zero : ((global::Java.Lang.Object) cameraModule).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setCameraModule_Lio_lorvovo_sdk_camera_CameraModule_, __args);
		}

		/// <summary>
		/// Delegate cache for the setCameraOrientationMode callback.
		/// </summary>
		static Delegate cb_setCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_;
#pragma warning disable 0169
		static Delegate GetSetCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_Handler ()
		{
			if (cb_setCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_ == null)
				cb_setCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_);
			return cb_setCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_;
		}

		/// <summary>
		/// Java-to-managed path for setCameraOrientationMode. The mode arrives as a Java object and
		/// is wrapped as a managed peer, not converted to a number.
		/// </summary>
		static void n_SetCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cameraOrientationMode)
		{
			global::IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsCameraView __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsCameraView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Lorvovo.Sdk.UI.View.Base.Configuration.CameraOrientationMode cameraOrientationMode = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Base.Configuration.CameraOrientationMode> (native_cameraOrientationMode, JniHandleOwnership.DoNotTransfer);
			__this.SetCameraOrientationMode (cameraOrientationMode);
		}
#pragma warning restore 0169

		IntPtr id_setCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_;
		/// <summary>
		/// Forwards the orientation mode's handle to Java. Because the mode is passed as an object
		/// reference, a null value reaches Java as null.
		/// </summary>
		public unsafe void SetCameraOrientationMode (global::IO.Lorvovo.Sdk.UI.View.Base.Configuration.CameraOrientationMode cameraOrientationMode)
		{
			if (id_setCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_ == IntPtr.Zero)
				id_setCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_ = JNIEnv.GetMethodID (class_ref, "setCameraOrientationMode", "(Lio/lorvovo/sdk/ui/view/base/configuration/CameraOrientationMode;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((object) cameraOrientationMode == null ? IntPtr.Zero : ((global::Java.Lang.Object) cameraOrientationMode).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_, __args);
		}

		/// <summary>
		/// Delegate cache for the setCameraPreviewMode callback.
		/// </summary>
		static Delegate cb_setCameraPreviewMode_Lio_lorvovo_sdk_camera_CameraPreviewMode_;
#pragma warning disable 0169
		static Delegate GetSetCameraPreviewMode_Lio_lorvovo_sdk_camera_CameraPreviewMode_Handler ()
		{
			if (cb_setCameraPreviewMode_Lio_lorvovo_sdk_camera_CameraPreviewMode_ == null)
				cb_setCameraPreviewMode_Lio_lorvovo_sdk_camera_CameraPreviewMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCameraPreviewMode_Lio_lorvovo_sdk_camera_CameraPreviewMode_);
			return cb_setCameraPreviewMode_Lio_lorvovo_sdk_camera_CameraPreviewMode_;
		}

		/// <summary>
		/// Java-to-managed path for setCameraPreviewMode; the preview mode handle is borrowed from
		/// the caller.
		/// </summary>
		static void n_SetCameraPreviewMode_Lio_lorvovo_sdk_camera_CameraPreviewMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cameraPreviewMode)
		{
			global::IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsCameraView __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsCameraView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Lorvovo.Sdk.Camera.CameraPreviewMode cameraPreviewMode = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Camera.CameraPreviewMode> (native_cameraPreviewMode, JniHandleOwnership.DoNotTransfer);
			__this.SetCameraPreviewMode (cameraPreviewMode);
		}
#pragma warning restore 0169

		IntPtr id_setCameraPreviewMode_Lio_lorvovo_sdk_camera_CameraPreviewMode_;
		/// <summary>
		/// Forwards the preview mode's handle to the Java setCameraPreviewMode, using the same
		/// lookup and null handling as the other setters.
		/// </summary>
		public unsafe void SetCameraPreviewMode (global::IO.Lorvovo.Sdk.Camera.CameraPreviewMode cameraPreviewMode)
		{
			if (id_setCameraPreviewMode_Lio_lorvovo_sdk_camera_CameraPreviewMode_ == IntPtr.Zero)
				id_setCameraPreviewMode_Lio_lorvovo_sdk_camera_CameraPreviewMode_ = JNIEnv.GetMethodID (class_ref, "setCameraPreviewMode", "(Lio/lorvovo/sdk/camera/CameraPreviewMode;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((object) cameraPreviewMode == null ? IntPtr.Zero : ((global::Java.Lang.Object) cameraPreviewMode).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setCameraPreviewMode_Lio_lorvovo_sdk_camera_CameraPreviewMode_, __args);
		}

		/// <summary>
		/// Delegate cache for the setSaveButtonFormat callback.
		/// </summary>
		static Delegate cb_setSaveButtonFormat_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSaveButtonFormat_Ljava_lang_String_Handler ()
		{
			if (cb_setSaveButtonFormat_Ljava_lang_String_ == null)
				cb_setSaveButtonFormat_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSaveButtonFormat_Ljava_lang_String_);
			return cb_setSaveButtonFormat_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string to a managed string before forwarding. The Java
		/// reference itself stays with the caller.
		/// </summary>
		static void n_SetSaveButtonFormat_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_format)
		{
			global::IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsCameraView __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsCameraView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string format = JNIEnv.GetString (native_format, JniHandleOwnership.DoNotTransfer);
			__this.SetSaveButtonFormat (format);
		}
#pragma warning restore 0169

		IntPtr id_setSaveButtonFormat_Ljava_lang_String_;
		/// <summary>
		/// Unlike the object setters, this method has no existing handle to pass, so it must create
		/// a Java string first.
		/// </summary>
		public unsafe void SetSaveButtonFormat (string format)
		{
			if (id_setSaveButtonFormat_Ljava_lang_String_ == IntPtr.Zero)
				id_setSaveButtonFormat_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSaveButtonFormat", "(Ljava/lang/String;)V");
			// Creates a new Java string from format as a local reference, which this method owns.
			IntPtr native_format = JNIEnv.NewString (format);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_format);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setSaveButtonFormat_Ljava_lang_String_, __args);
			// The string is freed only after CallVoidMethod returns, because Java reads it during
			// the call. Freeing it on every call keeps repeated calls from piling up local
			// references.
			JNIEnv.DeleteLocalRef (native_format);
		}

	}
}
