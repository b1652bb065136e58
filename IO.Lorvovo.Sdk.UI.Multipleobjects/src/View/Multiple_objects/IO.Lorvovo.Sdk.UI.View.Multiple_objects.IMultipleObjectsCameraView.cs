/*
 * Binds a Java camera view interface and its nested view model interface into C#, so managed code
 * can set up the view and read the view model's state. Each member's Register attribute names the
 * Java method, its JNI signature and a handler on an invoker type in the
 * Lorvovo.MultipleObjects.UI assembly, which is how calls cross between the runtimes. The view
 * takes its view models through attach methods and its camera settings through setters. The view
 * model publishes most state as StateFlow values and receives snapped image bytes and button
 * clicks as method calls.
 */
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.Multiple_objects {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/interface[@name='IMultipleObjectsCameraView']"
	[Register ("io/lorvovo/sdk/ui/view/multiple_objects/IMultipleObjectsCameraView", "", "IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsCameraViewInvoker")]
	public interface IMultipleObjectsCameraView : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/interface[@name='IMultipleObjectsCameraView']/method[@name='attachPermissionViewModel' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.base.IPermissionViewModel']]"
		[Register ("attachPermissionViewModel", "(Lio/lorvovo/sdk/ui/view/base/IPermissionViewModel;)V", "GetAttachPermissionViewModel_Lio_lorvovo_sdk_ui_view_base_IPermissionViewModel_Handler:IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsCameraViewInvoker, Lorvovo.MultipleObjects.UI")]
		void AttachPermissionViewModel (global::IO.Lorvovo.Sdk.UI.View.Base.IPermissionViewModel viewModel);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/interface[@name='IMultipleObjectsCameraView']/method[@name='attachViewModel' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.multiple_objects.IMultipleObjectsCameraView.ViewModel']]"
		[Register ("attachViewModel", "(Lio/lorvovo/sdk/ui/view/multiple_objects/IMultipleObjectsCameraView$ViewModel;)V", "GetAttachViewModel_Lio_lorvovo_sdk_ui_view_multiple_objects_IMultipleObjectsCameraView_ViewModel_Handler:IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsCameraViewInvoker, Lorvovo.MultipleObjects.UI")]
		void AttachViewModel (global::IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsCameraViewViewModel viewModel);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/interface[@name='IMultipleObjectsCameraView']/method[@name='setCameraModule' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.camera.CameraModule']]"
		[Register ("setCameraModule", "(Lio/lorvovo/sdk/camera/CameraModule;)V", "GetSetCameraModule_Lio_lorvovo_sdk_camera_CameraModule_Handler:IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsCameraViewInvoker, Lorvovo.MultipleObjects.UI")]
		void SetCameraModule (global::IO.Lorvovo.Sdk.Camera.CameraModule cameraModule);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/interface[@name='IMultipleObjectsCameraView']/method[@name='setCameraOrientationMode' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.base.configuration.CameraOrientationMode']]"
		[Register ("setCameraOrientationMode", "(Lio/lorvovo/sdk/ui/view/base/configuration/CameraOrientationMode;)V", "GetSetCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_Handler:IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsCameraViewInvoker, Lorvovo.MultipleObjects.UI")]
		void SetCameraOrientationMode (global::IO.Lorvovo.Sdk.UI.View.Base.Configuration.CameraOrientationMode cameraOrientationMode);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/interface[@name='IMultipleObjectsCameraView']/method[@name='setCameraPreviewMode' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.camera.CameraPreviewMode']]"
		[Register ("setCameraPreviewMode", "(Lio/lorvovo/sdk/camera/CameraPreviewMode;)V", "GetSetCameraPreviewMode_Lio_lorvovo_sdk_camera_CameraPreviewMode_Handler:IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsCameraViewInvoker, Lorvovo.MultipleObjects.UI")]
		void SetCameraPreviewMode (global::IO.Lorvovo.Sdk.Camera.CameraPreviewMode cameraPreviewMode);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/interface[@name='IMultipleObjectsCameraView']/method[@name='setSaveButtonFormat' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setSaveButtonFormat", "(Ljava/lang/String;)V", "GetSetSaveButtonFormat_Ljava_lang_String_Handler:IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsCameraViewInvoker, Lorvovo.MultipleObjects.UI")]
		void SetSaveButtonFormat (string? format);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/interface[@name='IMultipleObjectsCameraView.ViewModel']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/multiple_objects/IMultipleObjectsCameraView$ViewModel", "", "IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsCameraViewViewModelInvoker")]
	public interface IMultipleObjectsCameraViewViewModel : IJavaObject {

		/// <summary>
		/// Typed as the non-generic IStateFlow because the JNI signature names only
		/// kotlinx.coroutines.flow.StateFlow; Java generics are erased, so the type of the batch
		/// state is not carried into C# and a reader has to cast the current value it gets. A
		/// StateFlow always holds a current value, so this getter hands back an observable holder
		/// rather than a one-time snapshot, and later reads of its value can differ.
		/// </summary>
		global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow Batch {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/interface[@name='IMultipleObjectsCameraView.ViewModel']/method[@name='getBatch' and count(parameter)=0]"
			[Register ("getBatch", "()Lkotlinx/coroutines/flow/StateFlow;", "GetGetBatchHandler:IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsCameraViewViewModelInvoker, Lorvovo.MultipleObjects.UI")] get;
		}

		/// <summary>
		/// Read-only like the other flows here: the interface declares no setter, so C# code can
		/// observe whether the camera is open but has no member to change it. The getter takes no
		/// parameters, as the ()L...StateFlow; signature shows, and repeated calls go through the
		/// same getCameraOpened binding.
		/// </summary>
		global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow CameraOpened {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/interface[@name='IMultipleObjectsCameraView.ViewModel']/method[@name='getCameraOpened' and count(parameter)=0]"
			[Register ("getCameraOpened", "()Lkotlinx/coroutines/flow/StateFlow;", "GetGetCameraOpenedHandler:IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsCameraViewViewModelInvoker, Lorvovo.MultipleObjects.UI")] get;
		}

		/// <summary>
		/// No setter is declared for the flash state; the only flash-related input this interface
		/// offers is OnFlashClicked, which takes no arguments. Whatever value the flow holds
		/// reaches C# as a Java object because of type erasure, so code that shows a flash icon
		/// must cast it before use.
		/// </summary>
		global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow Flash {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/interface[@name='IMultipleObjectsCameraView.ViewModel']/method[@name='getFlash' and count(parameter)=0]"
			[Register ("getFlash", "()Lkotlinx/coroutines/flow/StateFlow;", "GetGetFlashHandler:IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsCameraViewViewModelInvoker, Lorvovo.MultipleObjects.UI")] get;
		}

		/// <summary>
		/// Exposed as a flow rather than a bool, so a view can follow the state as it changes
		/// instead of polling. The related input is ImageSnapped, which takes the image as a
		/// non-nullable byte array and the capture details as a nullable CaptureInfo, so a null
		/// image is outside its contract while missing capture details are allowed.
		/// </summary>
		global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow PictureProcessing {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/interface[@name='IMultipleObjectsCameraView.ViewModel']/method[@name='getPictureProcessing' and count(parameter)=0]"
			[Register ("getPictureProcessing", "()Lkotlinx/coroutines/flow/StateFlow;", "GetGetPictureProcessingHandler:IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsCameraViewViewModelInvoker, Lorvovo.MultipleObjects.UI")] get;
		}

		/// <summary>
		/// The JNI signature names the Java class MultipleObjectsDetector, yet the C# return type
		/// is the interface IMultipleObjectsDetector, so callers work against that interface.
		/// Detector settings go in through SetMultipleObjectsDetectorParams, whose parameter type
		/// comes from the nested Java class MultipleObjectsDetector$Params; the $ marks nesting in
		/// JNI names, and the binding flattens it into the single name
		/// MultipleObjectsDetectorParams.
		/// </summary>
		global::IO.Lorvovo.Multipleobjectsscanner.IMultipleObjectsDetector Scanner {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/interface[@name='IMultipleObjectsCameraView.ViewModel']/method[@name='getScanner' and count(parameter)=0]"
			[Register ("getScanner", "()Lio/lorvovo/multipleobjectsscanner/MultipleObjectsDetector;", "GetGetScannerHandler:IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsCameraViewViewModelInvoker, Lorvovo.MultipleObjects.UI")] get;
		}

		/// <summary>
		/// The only property with a setter and the only one holding a plain value instead of a
		/// flow. Java's getShutterSoundEnabled and setShutterSoundEnabled, with signatures ()Z and
		/// (Z)V, are merged into this one C# property; Z is the JNI boolean, so values pass as bool
		/// without wrapping. No change notification is declared, so a read returns the value at
		/// that moment only.
		/// </summary>
		bool ShutterSoundEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/interface[@name='IMultipleObjectsCameraView.ViewModel']/method[@name='getShutterSoundEnabled' and count(parameter)=0]"
			[Register ("getShutterSoundEnabled", "()Z", "GetGetShutterSoundEnabledHandler:IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsCameraViewViewModelInvoker, Lorvovo.MultipleObjects.UI")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/interface[@name='IMultipleObjectsCameraView.ViewModel']/method[@name='setShutterSoundEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setShutterSoundEnabled", "(Z)V", "GetSetShutterSoundEnabled_ZHandler:IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsCameraViewViewModelInvoker, Lorvovo.MultipleObjects.UI")] set;
		}

		/// <summary>
		/// Although it names a count, it arrives as a StateFlow, not an int: the JNI signature
		/// carries no type argument, so the number reaches C# as a Java object and must be cast or
		/// converted before arithmetic. For example, code that shows the number of snapped objects
		/// reads the flow's current value and casts it before adding or comparing.
		/// </summary>
		global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow SnappedObjectsCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/interface[@name='IMultipleObjectsCameraView.ViewModel']/method[@name='getSnappedObjectsCount' and count(parameter)=0]"
			[Register ("getSnappedObjectsCount", "()Lkotlinx/coroutines/flow/StateFlow;", "GetGetSnappedObjectsCountHandler:IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsCameraViewViewModelInvoker, Lorvovo.MultipleObjects.UI")] get;
		}

		/// <summary>
		/// A read-only flow with no parameters, like the rest; the interface declares no method
		/// that sets it, so C# code can only observe it. Its Register connector, like every other
		/// connector in both interfaces, points to a handler on the view model invoker type, so
		/// renaming that type or assembly would break the binding for all of them at once.
		/// </summary>
		global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow StopNewFrames {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/interface[@name='IMultipleObjectsCameraView.ViewModel']/method[@name='getStopNewFrames' and count(parameter)=0]"
			[Register ("getStopNewFrames", "()Lkotlinx/coroutines/flow/StateFlow;", "GetGetStopNewFramesHandler:IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsCameraViewViewModelInvoker, Lorvovo.MultipleObjects.UI")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/interface[@name='IMultipleObjectsCameraView.ViewModel']/method[@name='imageSnapped' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='io.lorvovo.sdk.camera.CaptureInfo']]"
		[Register ("imageSnapped", "([BLio/lorvovo/sdk/camera/CaptureInfo;)V", "GetImageSnapped_arrayBLio_lorvovo_sdk_camera_CaptureInfo_Handler:IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsCameraViewViewModelInvoker, Lorvovo.MultipleObjects.UI")]
		void ImageSnapped (byte[] image, global::IO.Lorvovo.Sdk.Camera.CaptureInfo? captureInfo);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/interface[@name='IMultipleObjectsCameraView.ViewModel']/method[@name='onBatchModeClicked' and count(parameter)=0]"
		[Register ("onBatchModeClicked", "()V", "GetOnBatchModeClickedHandler:IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsCameraViewViewModelInvoker, Lorvovo.MultipleObjects.UI")]
		void OnBatchModeClicked ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/interface[@name='IMultipleObjectsCameraView.ViewModel']/method[@name='onCancelClicked' and count(parameter)=0]"
		[Register ("onCancelClicked", "()V", "GetOnCancelClickedHandler:IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsCameraViewViewModelInvoker, Lorvovo.MultipleObjects.UI")]
		void OnCancelClicked ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/interface[@name='IMultipleObjectsCameraView.ViewModel']/method[@name='onFlashClicked' and count(parameter)=0]"
		[Register ("onFlashClicked", "()V", "GetOnFlashClickedHandler:IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsCameraViewViewModelInvoker, Lorvovo.MultipleObjects.UI")]
		void OnFlashClicked ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/interface[@name='IMultipleObjectsCameraView.ViewModel']/method[@name='onSaveClicked' and count(parameter)=0]"
		[Register ("onSaveClicked", "()V", "GetOnSaveClickedHandler:IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsCameraViewViewModelInvoker, Lorvovo.MultipleObjects.UI")]
		void OnSaveClicked ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/interface[@name='IMultipleObjectsCameraView.ViewModel']/method[@name='setMultipleObjectsDetectorParams' and count(parameter)=1 and parameter[1][@type='io.lorvovo.multipleobjectsscanner.MultipleObjectsDetector.Params']]"
		[Register ("setMultipleObjectsDetectorParams", "(Lio/lorvovo/multipleobjectsscanner/MultipleObjectsDetector$Params;)V", "GetSetMultipleObjectsDetectorParams_Lio_lorvovo_multipleobjectsscanner_MultipleObjectsDetector_Params_Handler:IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsCameraViewViewModelInvoker, Lorvovo.MultipleObjects.UI")]
		void SetMultipleObjectsDetectorParams (global::IO.Lorvovo.Multipleobjectsscanner.MultipleObjectsDetectorParams @params);
	}
}
