/*
 * Exposes a Java medical certificate recognizer view interface to .NET, so managed code can give
 * it view models, a camera module and a camera orientation mode. Each method's Register attribute
 * pairs it with its Java name and JNI signature, and names a handler on the invoker type that
 * carries calls between the runtimes.
 */
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.MC
{
	/// <summary>
	/// The Java type path and the invoker type name here must match the Java side for the binding
	/// to resolve.
	/// </summary>
	[global::Android.Runtime.Register("io/lorvovo/sdk/ui/view/mc/IMedicalCertificateRecognizerView", "", "IO.Lorvovo.Sdk.UI.View.MC.IMedicalCertificateRecognizerViewInvoker")]
	public interface IMedicalCertificateRecognizerView : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// The signature "(L...;)V" means one object argument and no return value, so a changed
		/// parameter type must change this string too.
		/// </summary>
		[global::Android.Runtime.Register("attachPermissionViewModel", "(Lio/lorvovo/sdk/ui/view/base/IPermissionViewModel;)V", "GetAttachPermissionViewModel_Lio_lorvovo_sdk_ui_view_base_IPermissionViewModel_Handler:IO.Lorvovo.Sdk.UI.View.MC.IMedicalCertificateRecognizerViewInvoker, Lorvovo.MC.UI")]
		void AttachPermissionViewModel(global::IO.Lorvovo.Sdk.UI.View.Base.IPermissionViewModel viewModel);

		/// <summary>
		/// The Java parameter is the nested type ViewModel, written with '$', which the binding
		/// names IMedicalCertificateRecognizerViewViewModel.
		/// </summary>
		[global::Android.Runtime.Register("attachViewModel", "(Lio/lorvovo/sdk/ui/view/mc/IMedicalCertificateRecognizerView$ViewModel;)V", "GetAttachViewModel_Lio_lorvovo_sdk_ui_view_mc_IMedicalCertificateRecognizerView_ViewModel_Handler:IO.Lorvovo.Sdk.UI.View.MC.IMedicalCertificateRecognizerViewInvoker, Lorvovo.MC.UI")]
		void AttachViewModel(global::IO.Lorvovo.Sdk.UI.View.MC.IMedicalCertificateRecognizerViewViewModel viewModel);

		[global::Android.Runtime.Register("setCameraModule", "(Lio/lorvovo/sdk/camera/CameraModule;)V", "GetSetCameraModule_Lio_lorvovo_sdk_camera_CameraModule_Handler:IO.Lorvovo.Sdk.UI.View.MC.IMedicalCertificateRecognizerViewInvoker, Lorvovo.MC.UI")]
		void SetCameraModule(global::IO.Lorvovo.Sdk.Camera.CameraModule cameraModule);

		[global::Android.Runtime.Register("setCameraOrientationMode", "(Lio/lorvovo/sdk/ui/view/base/configuration/CameraOrientationMode;)V", "GetSetCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_Handler:IO.Lorvovo.Sdk.UI.View.MC.IMedicalCertificateRecognizerViewInvoker, Lorvovo.MC.UI")]
		void SetCameraOrientationMode(global::IO.Lorvovo.Sdk.UI.View.Base.Configuration.CameraOrientationMode cameraOrientationMode);

	}
}
