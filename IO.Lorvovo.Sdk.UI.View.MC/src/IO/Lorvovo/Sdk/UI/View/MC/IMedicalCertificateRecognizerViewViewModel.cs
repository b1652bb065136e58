using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.MC
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mc']/interface[@name='IMedicalCertificateRecognizerView.ViewModel']"
	[Register ("io/lorvovo/sdk/ui/view/mc/IMedicalCertificateRecognizerView$ViewModel", "", "IO.Lorvovo.Sdk.UI.View.MC.IMedicalCertificateRecognizerViewViewModelInvoker")]
	public interface IMedicalCertificateRecognizerViewViewModel : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable, global::System.IDisposable {
		/// <summary>
		/// Kotlin generics are erased in this binding, so each IStateFlow getter returns an untyped
		/// flow. Its Value and emitted items arrive as Java.Lang.Object and must be cast or
		/// converted by the caller. A StateFlow always holds a current value, so a new collector
		/// gets the present state at once and does not wait for the next change.
		/// </summary>
		global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow CameraOpened {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mc']/interface[@name='IMedicalCertificateRecognizerView.ViewModel']/method[@name='getCameraOpened' and count(parameter)=0]"
			[Register ("getCameraOpened", "()Lkotlinx/coroutines/flow/StateFlow;", "GetGetCameraOpenedHandler:IO.Lorvovo.Sdk.UI.View.MC.IMedicalCertificateRecognizerViewViewModelInvoker, Lorvovo.MC.UI")]
			get;
		}

		/// <summary>
		/// The Register name and signature must match the Java getter exactly. The connector string
		/// names the invoker type and the Lorvovo.MC.UI assembly, so renaming either one breaks
		/// handler lookup at runtime rather than at compile time.
		/// </summary>
		global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow Flash {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mc']/interface[@name='IMedicalCertificateRecognizerView.ViewModel']/method[@name='getFlash' and count(parameter)=0]"
			[Register ("getFlash", "()Lkotlinx/coroutines/flow/StateFlow;", "GetGetFlashHandler:IO.Lorvovo.Sdk.UI.View.MC.IMedicalCertificateRecognizerViewViewModelInvoker, Lorvovo.MC.UI")]
			get;
		}

		global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow Hint {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mc']/interface[@name='IMedicalCertificateRecognizerView.ViewModel']/method[@name='getHint' and count(parameter)=0]"
			[Register ("getHint", "()Lkotlinx/coroutines/flow/StateFlow;", "GetGetHintHandler:IO.Lorvovo.Sdk.UI.View.MC.IMedicalCertificateRecognizerViewViewModelInvoker, Lorvovo.MC.UI")]
			get;
		}

		global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow PictureProcessing {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mc']/interface[@name='IMedicalCertificateRecognizerView.ViewModel']/method[@name='getPictureProcessing' and count(parameter)=0]"
			[Register ("getPictureProcessing", "()Lkotlinx/coroutines/flow/StateFlow;", "GetGetPictureProcessingHandler:IO.Lorvovo.Sdk.UI.View.MC.IMedicalCertificateRecognizerViewViewModelInvoker, Lorvovo.MC.UI")]
			get;
		}

		global::IO.Lorvovo.Sdk.Mcrecognizer.IMedicalCertificateRecognizer Scanner {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mc']/interface[@name='IMedicalCertificateRecognizerView.ViewModel']/method[@name='getScanner' and count(parameter)=0]"
			[Register ("getScanner", "()Lio/lorvovo/sdk/mcrecognizer/MedicalCertificateRecognizer;", "GetGetScannerHandler:IO.Lorvovo.Sdk.UI.View.MC.IMedicalCertificateRecognizerViewViewModelInvoker, Lorvovo.MC.UI")]
			get;
		}

		/// <summary>
		/// Only a getter is bound here, as for every state property. Changes to this state can come
		/// only from the Java view model, for example through the action methods below.
		/// </summary>
		global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow ShouldProcessFrames {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mc']/interface[@name='IMedicalCertificateRecognizerView.ViewModel']/method[@name='getShouldProcessFrames' and count(parameter)=0]"
			[Register ("getShouldProcessFrames", "()Lkotlinx/coroutines/flow/StateFlow;", "GetGetShouldProcessFramesHandler:IO.Lorvovo.Sdk.UI.View.MC.IMedicalCertificateRecognizerViewViewModelInvoker, Lorvovo.MC.UI")]
			get;
		}

		/// <summary>
		/// The dialog's own retry callback is bound separately as
		/// IMedicalCertificateErrorDialogInterface.OnRetry, while this interface exposes
		/// OnRetryClicked.
		/// </summary>
		global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow ShowErrorDialog {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mc']/interface[@name='IMedicalCertificateRecognizerView.ViewModel']/method[@name='getShowErrorDialog' and count(parameter)=0]"
			[Register ("getShowErrorDialog", "()Lkotlinx/coroutines/flow/StateFlow;", "GetGetShowErrorDialogHandler:IO.Lorvovo.Sdk.UI.View.MC.IMedicalCertificateRecognizerViewViewModelInvoker, Lorvovo.MC.UI")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mc']/interface[@name='IMedicalCertificateRecognizerView.ViewModel']/method[@name='medicalCertificateSnapped' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='io.lorvovo.sdk.camera.CaptureInfo']]"
		[Register ("medicalCertificateSnapped", "([BLio/lorvovo/sdk/camera/CaptureInfo;)V", "GetMedicalCertificateSnapped_arrayBLio_lorvovo_sdk_camera_CaptureInfo_Handler:IO.Lorvovo.Sdk.UI.View.MC.IMedicalCertificateRecognizerViewViewModelInvoker, Lorvovo.MC.UI")]
		void MedicalCertificateSnapped (byte[] image, global::IO.Lorvovo.Sdk.Camera.CaptureInfo captureInfo);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mc']/interface[@name='IMedicalCertificateRecognizerView.ViewModel']/method[@name='onCancelClicked' and count(parameter)=0]"
		[Register ("onCancelClicked", "()V", "GetOnCancelClickedHandler:IO.Lorvovo.Sdk.UI.View.MC.IMedicalCertificateRecognizerViewViewModelInvoker, Lorvovo.MC.UI")]
		void OnCancelClicked ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mc']/interface[@name='IMedicalCertificateRecognizerView.ViewModel']/method[@name='onFlashClicked' and count(parameter)=0]"
		[Register ("onFlashClicked", "()V", "GetOnFlashClickedHandler:IO.Lorvovo.Sdk.UI.View.MC.IMedicalCertificateRecognizerViewViewModelInvoker, Lorvovo.MC.UI")]
		void OnFlashClicked ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mc']/interface[@name='IMedicalCertificateRecognizerView.ViewModel']/method[@name='onResult' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.camera.FrameHandlerResult']]"
		[Register ("onResult", "(Lio/lorvovo/sdk/camera/FrameHandlerResult;)V", "GetOnResult_Lio_lorvovo_sdk_camera_FrameHandlerResult_Handler:IO.Lorvovo.Sdk.UI.View.MC.IMedicalCertificateRecognizerViewViewModelInvoker, Lorvovo.MC.UI")]
		void OnResult (global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult result);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mc']/interface[@name='IMedicalCertificateRecognizerView.ViewModel']/method[@name='onRetryClicked' and count(parameter)=0]"
		[Register ("onRetryClicked", "()V", "GetOnRetryClickedHandler:IO.Lorvovo.Sdk.UI.View.MC.IMedicalCertificateRecognizerViewViewModelInvoker, Lorvovo.MC.UI")]
		void OnRetryClicked ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mc']/interface[@name='IMedicalCertificateRecognizerView.ViewModel']/method[@name='onSnapping' and count(parameter)=0]"
		[Register ("onSnapping", "()V", "GetOnSnappingHandler:IO.Lorvovo.Sdk.UI.View.MC.IMedicalCertificateRecognizerViewViewModelInvoker, Lorvovo.MC.UI")]
		void OnSnapping ();
	}
}
