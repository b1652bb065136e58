/*
 * Declares the .NET binding of the Java nested interface ILicensePlateCameraView$ViewModel, which
 * a license plate camera view receives through AttachViewModel. Each member's Register attribute
 * ties it to a Java method name and JNI signature. Calls from Java reach .NET implementations
 * through handlers on ILicensePlateCameraViewViewModelInvoker in Lorvovo.LicensePlate.UI. State is
 * exposed as Kotlin StateFlow getters, while user and scanning events arrive as void callbacks.
 */
using Android.Runtime;
using Xamarin.KotlinX.Coroutines.Flow;

namespace IO.Lorvovo.Sdk.UI.View.Licenseplate
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate']/interface[@name='ILicensePlateCameraView.ViewModel']"
	[Register ("io/lorvovo/sdk/ui/view/licenseplate/ILicensePlateCameraView$ViewModel", "", "IO.Lorvovo.Sdk.UI.View.Licenseplate.ILicensePlateCameraViewViewModelInvoker")]
	public interface ILicensePlateCameraViewViewModel : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// The flow is typed only as IStateFlow on the .NET side, so values read from it are Java
		/// objects that the caller must convert itself.
		/// </summary>
		IStateFlow CameraOpened {
			[Register ("getCameraOpened", "()Lkotlinx/coroutines/flow/StateFlow;", "GetGetCameraOpenedHandler:IO.Lorvovo.Sdk.UI.View.Licenseplate.ILicensePlateCameraViewViewModelInvoker, Lorvovo.LicensePlate.UI")] get;
		}

		IStateFlow Flash {
			[Register ("getFlash", "()Lkotlinx/coroutines/flow/StateFlow;", "GetGetFlashHandler:IO.Lorvovo.Sdk.UI.View.Licenseplate.ILicensePlateCameraViewViewModelInvoker, Lorvovo.LicensePlate.UI")] get;
		}

		/// <summary>
		/// The JNI signature returns the Java class LicensePlateScanner, while the .NET property is
		/// typed as the ILicensePlateScanner interface, so both must be kept in step if either
		/// changes.
		/// </summary>
		global::IO.Lorvovo.Sdk.Licenseplate.ILicensePlateScanner Scanner {
			[Register ("getScanner", "()Lio/lorvovo/sdk/licenseplate/LicensePlateScanner;", "GetGetScannerHandler:IO.Lorvovo.Sdk.UI.View.Licenseplate.ILicensePlateCameraViewViewModelInvoker, Lorvovo.LicensePlate.UI")] get;
		}

		IStateFlow StopNewFrames {
			[Register ("getStopNewFrames", "()Lkotlinx/coroutines/flow/StateFlow;", "GetGetStopNewFramesHandler:IO.Lorvovo.Sdk.UI.View.Licenseplate.ILicensePlateCameraViewViewModelInvoker, Lorvovo.LicensePlate.UI")] get;
		}

		IStateFlow StopPreview {
			[Register ("getStopPreview", "()Lkotlinx/coroutines/flow/StateFlow;", "GetGetStopPreviewHandler:IO.Lorvovo.Sdk.UI.View.Licenseplate.ILicensePlateCameraViewViewModelInvoker, Lorvovo.LicensePlate.UI")] get;
		}

		/// <summary>
		/// This is the only callback here that carries data, since the other event methods take no
		/// arguments and return void, as their ()V signatures show.
		/// </summary>
		[Register ("licensePlateScanned", "(Lio/lorvovo/sdk/camera/FrameHandlerResult;)V", "GetLicensePlateScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_Handler:IO.Lorvovo.Sdk.UI.View.Licenseplate.ILicensePlateCameraViewViewModelInvoker, Lorvovo.LicensePlate.UI")]
		void LicensePlateScanned (global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult result);

		[Register ("onCancelClicked", "()V", "GetOnCancelClickedHandler:IO.Lorvovo.Sdk.UI.View.Licenseplate.ILicensePlateCameraViewViewModelInvoker, Lorvovo.LicensePlate.UI")]
		void OnCancelClicked ();

		[Register ("onCleanRecognitionQueue", "()V", "GetOnCleanRecognitionQueueHandler:IO.Lorvovo.Sdk.UI.View.Licenseplate.ILicensePlateCameraViewViewModelInvoker, Lorvovo.LicensePlate.UI")]
		void OnCleanRecognitionQueue ();

		[Register ("onFlashClicked", "()V", "GetOnFlashClickedHandler:IO.Lorvovo.Sdk.UI.View.Licenseplate.ILicensePlateCameraViewViewModelInvoker, Lorvovo.LicensePlate.UI")]
		void OnFlashClicked ();

		[Register ("onRestartScanning", "()V", "GetOnRestartScanningHandler:IO.Lorvovo.Sdk.UI.View.Licenseplate.ILicensePlateCameraViewViewModelInvoker, Lorvovo.LicensePlate.UI")]
		void OnRestartScanning ();

		[Register ("onResultConfirmationPending", "()V", "GetOnResultConfirmationPendingHandler:IO.Lorvovo.Sdk.UI.View.Licenseplate.ILicensePlateCameraViewViewModelInvoker, Lorvovo.LicensePlate.UI")]
		void OnResultConfirmationPending ();
	}
}
