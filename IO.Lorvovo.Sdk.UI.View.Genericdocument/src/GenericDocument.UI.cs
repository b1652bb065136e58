namespace IO.Lorvovo.Sdk.UI.View.Genericdocument
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/interface[@name='IGenericDocumentCameraView']"
	[Android.Runtime.Register ("io/lorvovo/sdk/ui/view/genericdocument/IGenericDocumentCameraView", "", "IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewInvoker")]
	public interface IGenericDocumentCameraView : Android.Runtime.IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/interface[@name='IGenericDocumentCameraView']/method[@name='attachPermissionViewModel' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.base.IPermissionViewModel']]"
		[Android.Runtime.Register ("attachPermissionViewModel", "(Lio/lorvovo/sdk/ui/view/base/IPermissionViewModel;)V", "GetAttachPermissionViewModel_Lio_lorvovo_sdk_ui_view_base_IPermissionViewModel_Handler:IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewInvoker, Lorvovo.GenericDocument.UI")]
		void AttachPermissionViewModel (IO.Lorvovo.Sdk.UI.View.Base.IPermissionViewModel viewModel);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/interface[@name='IGenericDocumentCameraView']/method[@name='attachViewModel' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.genericdocument.IGenericDocumentCameraView.ViewModel']]"
		[Android.Runtime.Register ("attachViewModel", "(Lio/lorvovo/sdk/ui/view/genericdocument/IGenericDocumentCameraView$ViewModel;)V", "GetAttachViewModel_Lio_lorvovo_sdk_ui_view_genericdocument_IGenericDocumentCameraView_ViewModel_Handler:IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewInvoker, Lorvovo.GenericDocument.UI")]
		void AttachViewModel (IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewViewModel viewModel);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/interface[@name='IGenericDocumentCameraView']/method[@name='setCameraModule' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.camera.CameraModule']]"
		[Android.Runtime.Register ("setCameraModule", "(Lio/lorvovo/sdk/camera/CameraModule;)V", "GetSetCameraModule_Lio_lorvovo_sdk_camera_CameraModule_Handler:IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewInvoker, Lorvovo.GenericDocument.UI")]
		void SetCameraModule (IO.Lorvovo.Sdk.Camera.CameraModule cameraModule);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/interface[@name='IGenericDocumentCameraView']/method[@name='setCameraOrientationMode' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.base.configuration.CameraOrientationMode']]"
		[Android.Runtime.Register ("setCameraOrientationMode", "(Lio/lorvovo/sdk/ui/view/base/configuration/CameraOrientationMode;)V", "GetSetCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_Handler:IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewInvoker, Lorvovo.GenericDocument.UI")]
		void SetCameraOrientationMode (IO.Lorvovo.Sdk.UI.View.Base.Configuration.CameraOrientationMode cameraOrientationMode);
	
	}
}
