/*
 * Wraps a Java object that implements the camera view interface so managed code can call it, and
 * lets Java call back into a managed implementation of the same interface. Managed-to-Java calls
 * go through the four public methods; each looks up its Java method ID on first use against the
 * object's own class, then invokes it with the argument's Java handle. Java-to-managed calls
 * arrive at the static n_ methods through delegates built by the matching Get...Handler methods;
 * each resolves the managed peer and the argument, then forwards the call. The class reference
 * taken in the constructor must live until Dispose, because every method ID lookup uses it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Genericdocument {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/interface[@name='IGenericDocumentCameraView']"
	[Register ("io/lorvovo/sdk/ui/view/genericdocument/IGenericDocumentCameraView", DoNotGenerateAcw=true)]
	internal class IGenericDocumentCameraViewInvoker : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraView {
		/// <summary>
		/// Global reference to the wrapped object's runtime Java class, taken in the constructor
		/// and released in Dispose, and zero after disposal. Method ID lookups use it rather than
		/// the interface class.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Handle of the Java interface class itself, read from the shared peer members. Validate
		/// tests instances against it, whereas class_ref is the concrete class of one object.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the concrete class of this instance, so the base type sees the wrapped
			// object's real class rather than the interface.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed wrapper for a Java handle; transfer tells whether the wrapper takes
		/// over releasing the reference passed in.
		/// </summary>
		public static global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraView? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraView> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base call, before any field is set. A handle whose object
		/// does not implement the interface is rejected with an InvalidCastException naming its
		/// actual Java class, before any wrapper exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.lorvovo.sdk.ui.view.genericdocument.IGenericDocumentCameraView"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global class reference is reset to zero after deletion, so a second Dispose
			// finds zero and skips the delete. The base type then releases the object handle.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGenericDocumentCameraViewInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference from GetObjectClass is local to the current JNI frame. It is
			// made global for later calls, and the local one is zaldenia so it does not fill the
			// local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached method ID, zero until the first AttachPermissionViewModel call looks it up. Each
		/// instance keeps its own because the lookup runs against that instance's class.
		/// </summary>
		IntPtr id_attachPermissionViewModel_Lio_lorvovo_sdk_ui_view_base_IPermissionViewModel_;
		static Delegate? cb_attachPermissionViewModel_Lio_lorvovo_sdk_ui_view_base_IPermissionViewModel_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for the Java-to-managed path on first request and returns the same
		/// static delegate afterwards, so all instances share one.
		/// </summary>
		static Delegate GetAttachPermissionViewModel_Lio_lorvovo_sdk_ui_view_base_IPermissionViewModel_Handler ()
		{
			if (cb_attachPermissionViewModel_Lio_lorvovo_sdk_ui_view_base_IPermissionViewModel_ == null)
				cb_attachPermissionViewModel_Lio_lorvovo_sdk_ui_view_base_IPermissionViewModel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AttachPermissionViewModel_Lio_lorvovo_sdk_ui_view_base_IPermissionViewModel_);
			return cb_attachPermissionViewModel_Lio_lorvovo_sdk_ui_view_base_IPermissionViewModel_;
		}

		/// <summary>
		/// Entry point when Java calls attachPermissionViewModel on an object backed by managed
		/// code: finds the managed peer for native__this, wraps the argument and forwards the call.
		/// </summary>
		static void n_AttachPermissionViewModel_Lio_lorvovo_sdk_ui_view_base_IPermissionViewModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewModel)
		{
			// DoNotTransfer leaves both references owned by the Java caller, so the managed
			// wrappers must not release them. The ! declares that a peer exists for the receiver.
			global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraView __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero argument handle gives a null view model here, which is passed on unchanged.
			global::IO.Lorvovo.Sdk.UI.View.Base.IPermissionViewModel? viewModel = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Base.IPermissionViewModel> (native_viewModel, JniHandleOwnership.DoNotTransfer);
			__this.AttachPermissionViewModel (viewModel);
		}
#pragma warning restore 0169

		IntPtr id_attachViewModel_Lio_lorvovo_sdk_ui_view_genericdocument_IGenericDocumentCameraView_ViewModel_;
		static Delegate? cb_attachViewModel_Lio_lorvovo_sdk_ui_view_genericdocument_IGenericDocumentCameraView_ViewModel_;
#pragma warning disable 0169
		static Delegate GetAttachViewModel_Lio_lorvovo_sdk_ui_view_genericdocument_IGenericDocumentCameraView_ViewModel_Handler ()
		{
			if (cb_attachViewModel_Lio_lorvovo_sdk_ui_view_genericdocument_IGenericDocumentCameraView_ViewModel_ == null)
				cb_attachViewModel_Lio_lorvovo_sdk_ui_view_genericdocument_IGenericDocumentCameraView_ViewModel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AttachViewModel_Lio_lorvovo_sdk_ui_view_genericdocument_IGenericDocumentCameraView_ViewModel_);
			return cb_attachViewModel_Lio_lorvovo_sdk_ui_view_genericdocument_IGenericDocumentCameraView_ViewModel_;
		}

		/// <summary>
		/// Same forwarding as above for attachViewModel, with the argument wrapped as the nested
		/// view model interface.
		/// </summary>
		static void n_AttachViewModel_Lio_lorvovo_sdk_ui_view_genericdocument_IGenericDocumentCameraView_ViewModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewModel)
		{
			global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraView __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewViewModel? viewModel = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewViewModel> (native_viewModel, JniHandleOwnership.DoNotTransfer);
			__this.AttachViewModel (viewModel);
		}
#pragma warning restore 0169

		IntPtr id_setCameraModule_Lio_lorvovo_sdk_camera_CameraModule_;
		static Delegate? cb_setCameraModule_Lio_lorvovo_sdk_camera_CameraModule_;
#pragma warning disable 0169
		static Delegate GetSetCameraModule_Lio_lorvovo_sdk_camera_CameraModule_Handler ()
		{
			if (cb_setCameraModule_Lio_lorvovo_sdk_camera_CameraModule_ == null)
				cb_setCameraModule_Lio_lorvovo_sdk_camera_CameraModule_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCameraModule_Lio_lorvovo_sdk_camera_CameraModule_);
			return cb_setCameraModule_Lio_lorvovo_sdk_camera_CameraModule_;
		}

		/// <summary>
		/// Same forwarding for setCameraModule, with the argument wrapped as the camera module
		/// class.
		/// </summary>
		static void n_SetCameraModule_Lio_lorvovo_sdk_camera_CameraModule_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cameraModule)
		{
			global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraView __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Lorvovo.Sdk.Camera.CameraModule? cameraModule = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Camera.CameraModule> (native_cameraModule, JniHandleOwnership.DoNotTransfer);
			__this.SetCameraModule (cameraModule);
		}
#pragma warning restore 0169

		IntPtr id_setCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_;
		static Delegate? cb_setCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_;
#pragma warning disable 0169
		static Delegate GetSetCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_Handler ()
		{
			if (cb_setCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_ == null)
				cb_setCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_);
			return cb_setCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_;
		}

		static void n_SetCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cameraOrientationMode)
		{
			global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraView __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Unlike the other callbacks, this argument is marked non-null with !, so the
			// forwarded orientation mode is declared non-nullable.
			global::IO.Lorvovo.Sdk.UI.View.Base.Configuration.CameraOrientationMode cameraOrientationMode = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Base.Configuration.CameraOrientationMode> (native_cameraOrientationMode, JniHandleOwnership.DoNotTransfer)!;
			__this.SetCameraOrientationMode (cameraOrientationMode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls attachPermissionViewModel on the Java object. The signature string means one
		/// argument of the permission view model interface and a void result.
		/// </summary>
		public unsafe void AttachPermissionViewModel (global::IO.Lorvovo.Sdk.UI.View.Base.IPermissionViewModel? viewModel)
		{
			// The lookup runs only while the cached ID is zero, so it happens once per instance;
			// later calls reuse the ID.
			if (id_attachPermissionViewModel_Lio_lorvovo_sdk_ui_view_base_IPermissionViewModel_ == IntPtr.Zero)
				id_attachPermissionViewModel_Lio_lorvovo_sdk_ui_view_base_IPermissionViewModel_ = JNIEnv.GetMethodID (class_ref, "attachPermissionViewModel", "(Lio/lorvovo/sdk/ui/view/base/IPermissionViewModel;)V");
			JValue* __args = stackalloc JValue [1];
			// A null view model is sent as a Java null. Otherwise the argument is cast to
			// Java.Lang.Object to get its handle, so an implementation not derived from that type
			// throws InvalidCastException here.
			__args [0] = new JValue (viewModel == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewModel).Handle);
			// The argument handle is borrowed from the managed wrapper and is not released after
			// the call.
			JNIEnv.CallVoidMethod (Handle, id_attachPermissionViewModel_Lio_lorvovo_sdk_ui_view_base_IPermissionViewModel_, __args);
		}

		/// <summary>
		/// Same pattern as AttachPermissionViewModel; the $ in the signature names the ViewModel
		/// type nested in the view interface.
		/// </summary>
		public unsafe void AttachViewModel (global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewViewModel? viewModel)
		{
			if (id_attachViewModel_Lio_lorvovo_sdk_ui_view_genericdocument_IGenericDocumentCameraView_ViewModel_ == IntPtr.Zero)
				id_attachViewModel_Lio_lorvovo_sdk_ui_view_genericdocument_IGenericDocumentCameraView_ViewModel_ = JNIEnv.GetMethodID (class_ref, "attachViewModel", "(Lio/lorvovo/sdk/ui/view/genericdocument/IGenericDocumentCameraView$ViewModel;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (viewModel == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewModel).Handle);
			JNIEnv.CallVoidMethod (Handle, id_attachViewModel_Lio_lorvovo_sdk_ui_view_genericdocument_IGenericDocumentCameraView_ViewModel_, __args);
		}

		/// <summary>
		/// Same lookup-then-call pattern for setCameraModule, with null sent as a Java null.
		/// </summary>
		public unsafe void SetCameraModule (global::IO.Lorvovo.Sdk.Camera.CameraModule? cameraModule)
		{
			if (id_setCameraModule_Lio_lorvovo_sdk_camera_CameraModule_ == IntPtr.Zero)
				id_setCameraModule_Lio_lorvovo_sdk_camera_CameraModule_ = JNIEnv.GetMethodID (class_ref, "setCameraModule", "(Lio/lorvovo/sdk/camera/CameraModule;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (cameraModule == null ? IntPtr.Zero : ((global::Java.Lang.Object) cameraModule).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setCameraModule_Lio_lorvovo_sdk_camera_CameraModule_, __args);
		}

		/// <summary>
		/// Same pattern for setCameraOrientationMode. The parameter is nullable here, while the
		/// Java-to-managed path above declares it non-null.
		/// </summary>
		public unsafe void SetCameraOrientationMode (global::IO.Lorvovo.Sdk.UI.View.Base.Configuration.CameraOrientationMode? cameraOrientationMode)
		{
			if (id_setCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_ == IntPtr.Zero)
				id_setCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_ = JNIEnv.GetMethodID (class_ref, "setCameraOrientationMode", "(Lio/lorvovo/sdk/ui/view/base/configuration/CameraOrientationMode;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (cameraOrientationMode == null ? IntPtr.Zero : ((global::Java.Lang.Object) cameraOrientationMode).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_, __args);
		}

		/// <summary>
		/// Shared peer description under the interface's Java name; both java_class_ref and the
		/// overridden JniPeerMembers read it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/genericdocument/IGenericDocumentCameraView", typeof (IGenericDocumentCameraViewInvoker));
	}
}
