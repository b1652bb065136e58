/*
 * Lets managed code drive the Java view model behind a document camera screen through JNI. Each
 * member's Register attribute names the Java method, its JNI signature and a handler on the
 * invoker class, which the runtime uses to route calls to and from the Java object. The properties
 * expose Kotlin StateFlow state to read, and the void methods push frame results, button taps,
 * permission grants and scan settings back into the view model.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using IO.Lorvovo.Genericdocument.Entity;
using IO.Lorvovo.Sdk.Genericdocument;
using IO.Lorvovo.Sdk.Camera;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Genericdocument {
    /// <summary>
    /// The first string is the Java name, where $ marks ViewModel as a type nested in
    /// IGenericDocumentCameraView; the last names the invoker class that wraps a Java object
    /// reaching C# without a managed peer.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("io/lorvovo/sdk/ui/view/genericdocument/IGenericDocumentCameraView$ViewModel", "", "IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewViewModelInvoker")]
    public interface IGenericDocumentCameraViewViewModel : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// IStateFlow is untyped on this side, so reading its value yields a Java object that the
		/// caller must convert before use.
		/// </summary>
		global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow CameraOpened {
			[Register ("getCameraOpened", "()Lkotlinx/coroutines/flow/StateFlow;", "GetGetCameraOpenedHandler:IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewViewModelInvoker, Lorvovo.GenericDocument.UI")]
			get;
		}

		global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow Flash {
			[Register ("getFlash", "()Lkotlinx/coroutines/flow/StateFlow;", "GetGetFlashHandler:IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewViewModelInvoker, Lorvovo.GenericDocument.UI")]
			get;
		}

		global::IO.Lorvovo.Sdk.Genericdocument.IGenericDocumentRecognizer Scanner {
			[Register ("getScanner", "()Lio/lorvovo/sdk/genericdocument/GenericDocumentRecognizer;", "GetGetScannerHandler:IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewViewModelInvoker, Lorvovo.GenericDocument.UI")]
			get;
		}

		global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow StopNewFrames {
			[Register ("getStopNewFrames", "()Lkotlinx/coroutines/flow/StateFlow;", "GetGetStopNewFramesHandler:IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewViewModelInvoker, Lorvovo.GenericDocument.UI")]
			get;
		}


		/// <summary>
		/// The signature means one FrameHandlerResult argument and a void return; if it does not
		/// match the Java method, the lookup fails at runtime, not at build time.
		/// </summary>
		[global::Android.Runtime.Register ("documentScanned", "(Lio/lorvovo/sdk/camera/FrameHandlerResult;)V", "GetDocumentScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_Handler:IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewViewModelInvoker, Lorvovo.GenericDocument.UI")]
		void DocumentScanned (global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult result);

		[global::Android.Runtime.Register ("onActivateCameraPermission", "()V", "GetOnActivateCameraPermissionHandler:IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewViewModelInvoker, Lorvovo.GenericDocument.UI")]
		void OnActivateCameraPermission ();

		[global::Android.Runtime.Register ("onCancelClicked", "()V", "GetOnCancelClickedHandler:IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewViewModelInvoker, Lorvovo.GenericDocument.UI")]
		void OnCancelClicked ();

		[global::Android.Runtime.Register ("onFlashClicked", "()V", "GetOnFlashClickedHandler:IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewViewModelInvoker, Lorvovo.GenericDocument.UI")]
		void OnFlashClicked ();

		/// <summary>
		/// Per the (Ljava/util/List;)V signature, the managed list crosses as a java.util.List.
		/// </summary>
		[global::Android.Runtime.Register ("setAcceptedDocumentTypes", "(Ljava/util/List;)V", "GetSetAcceptedDocumentTypes_Ljava_util_List_Handler:IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewViewModelInvoker, Lorvovo.GenericDocument.UI")]
		void SetAcceptedDocumentTypes (global::System.Collections.Generic.IList<RootDocumentType> documentTypes);

		/// <summary>
		/// F in the signature is a Java float, which maps one to one to the C# float.
		/// </summary>
		[global::Android.Runtime.Register ("setSharpnessAcceptanceFactor", "(F)V", "GetSetSharpnessAcceptanceFactor_FHandler:IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewViewModelInvoker, Lorvovo.GenericDocument.UI")]
		void SetSharpnessAcceptanceFactor (float sharpnessAcceptanceFactor);
	}
}
