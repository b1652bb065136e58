using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.Licenseplate
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate']/interface[@name='ILicensePlateCameraView']"
	[Register ("io/lorvovo/sdk/ui/view/licenseplate/ILicensePlateCameraView", "", "IO.Lorvovo.Sdk.UI.View.Licenseplate.ILicensePlateCameraViewInvoker")]
	public interface ILicensePlateCameraView : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// The first Register argument must match the Java method name and the second its JNI
		/// signature. The third names the handler on the invoker class in Lorvovo.LicensePlate.UI.
		/// Changing any of them breaks dispatch between Java and .NET.
		/// </summary>
		[Register ("attachPermissionViewModel", "(Lio/lorvovo/sdk/ui/view/base/IPermissionViewModel;)V", "GetAttachPermissionViewModel_Lio_lorvovo_sdk_ui_view_base_IPermissionViewModel_Handler:IO.Lorvovo.Sdk.UI.View.Licenseplate.ILicensePlateCameraViewInvoker, Lorvovo.LicensePlate.UI")]
		void AttachPermissionViewModel (global::IO.Lorvovo.Sdk.UI.View.Base.IPermissionViewModel viewModel);

		/// <summary>
		/// The $ViewModel in the descriptor is how JNI names the nested Java ViewModel interface.
		/// In C# it appears as ILicensePlateCameraViewViewModel.
		/// </summary>
		[Register ("attachViewModel", "(Lio/lorvovo/sdk/ui/view/licenseplate/ILicensePlateCameraView$ViewModel;)V", "GetAttachViewModel_Lio_lorvovo_sdk_ui_view_licenseplate_ILicensePlateCameraView_ViewModel_Handler:IO.Lorvovo.Sdk.UI.View.Licenseplate.ILicensePlateCameraViewInvoker, Lorvovo.LicensePlate.UI")]
		void AttachViewModel (global::IO.Lorvovo.Sdk.UI.View.Licenseplate.ILicensePlateCameraViewViewModel viewModel);

		[Register ("setCameraModule", "(Lio/lorvovo/sdk/camera/CameraModule;)V", "GetSetCameraModule_Lio_lorvovo_sdk_camera_CameraModule_Handler:IO.Lorvovo.Sdk.UI.View.Licenseplate.ILicensePlateCameraViewInvoker, Lorvovo.LicensePlate.UI")]
		void SetCameraModule (global::IO.Lorvovo.Sdk.Camera.CameraModule cameraModule);

		[Register ("setCameraOrientationMode", "(Lio/lorvovo/sdk/ui/view/base/configuration/CameraOrientationMode;)V", "GetSetCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_Handler:IO.Lorvovo.Sdk.UI.View.Licenseplate.ILicensePlateCameraViewInvoker, Lorvovo.LicensePlate.UI")]
		void SetCameraOrientationMode (global::IO.Lorvovo.Sdk.UI.View.Base.Configuration.CameraOrientationMode cameraOrientationMode);
	}
}
