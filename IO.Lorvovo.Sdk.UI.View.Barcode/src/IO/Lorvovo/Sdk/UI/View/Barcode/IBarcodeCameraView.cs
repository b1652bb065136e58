/*
 * Declares managed interfaces for Java types in the barcode UI: a camera view and its view model,
 * a batch list view and its view model, and a barcode filter they both accept. Each Register
 * attribute links a member to its Java name and JNI signature, names an invoker type used when a
 * Java object is seen through the interface, and names a handler used when managed code implements
 * it and Java calls in. Views receive their view model through AttachViewModel. View models expose
 * state as Kotlin StateFlows and take user and camera events as plain calls.
 */
using System.Runtime.CompilerServices;
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.Barcode {
	/// <summary>
	/// The third argument names the invoker class that wraps Java objects implementing this
	/// interface when no managed implementation exists.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/barcode/IBarcodeCameraView", "", "IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewInvoker")]
	public interface IBarcodeCameraView : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// The Java parameter type is the nested `IBarcodeCameraView$ViewModel`, which maps to
		/// IBarcodeCameraViewViewModel below.
		/// </summary>
		[global::Android.Runtime.Register ("attachViewModel", "(Lio/lorvovo/sdk/ui/view/barcode/IBarcodeCameraView$ViewModel;)V", "GetAttachViewModel_Lio_lorvovo_sdk_ui_view_barcode_IBarcodeCameraView_ViewModel_Handler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewInvoker, Lorvovo.Barcode.UI")]
		void AttachViewModel (global::IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewViewModel viewModel);

		/// <summary>
		/// The permission view model comes from the shared base view package, not from the barcode
		/// package.
		/// </summary>
		[global::Android.Runtime.Register ("attachPermissionViewModel", "(Lio/lorvovo/sdk/ui/view/base/IPermissionViewModel;)V", "GetAttachPermissionViewModel_Lio_lorvovo_sdk_ui_view_base_IPermissionViewModel_Handler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewInvoker, Lorvovo.Barcode.UI")]
		void AttachPermissionViewModel (global::IO.Lorvovo.Sdk.UI.View.Base.IPermissionViewModel viewModel);

		/// <summary>
		/// Signature `(Z)V` means one Java boolean in and nothing returned.
		/// </summary>
		[global::Android.Runtime.Register ("lockMinFocusDistance", "(Z)V", "GetLockMinFocusDistance_ZHandler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewInvoker, Lorvovo.Barcode.UI")]
		void LockMinFocusDistance (bool lockMinFocusDistance);

		/// <summary>
		/// The camera module type belongs to the camera package, so an implementation here depends
		/// on that binding as well.
		/// </summary>
		[global::Android.Runtime.Register ("setCameraModule", "(Lio/lorvovo/sdk/camera/CameraModule;)V", "GetSetCameraModule_Lio_lorvovo_sdk_camera_CameraModule_Handler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewInvoker, Lorvovo.Barcode.UI")]
		void SetCameraModule (global::IO.Lorvovo.Sdk.Camera.CameraModule cameraModule);

		[global::Android.Runtime.Register ("setCameraOrientationMode", "(Lio/lorvovo/sdk/ui/view/base/configuration/CameraOrientationMode;)V", "GetSetCameraOrientationMode_Lio_lorvovo_sdk_ui_view_base_configuration_CameraOrientationMode_Handler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewInvoker, Lorvovo.Barcode.UI")]
		void SetCameraOrientationMode (global::IO.Lorvovo.Sdk.UI.View.Base.Configuration.CameraOrientationMode cameraOrientationMode);

		/// <summary>
		/// `(F)V` means a single 32-bit float. The interface declares no range for the factor.
		/// </summary>
		[global::Android.Runtime.Register ("setCameraZoomFactor", "(F)V", "GetSetCameraZoomFactor_FHandler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewInvoker, Lorvovo.Barcode.UI")]
		void SetCameraZoomFactor (float zoomFactor);

		/// <summary>
		/// Takes a whole ZoomRange object rather than two numbers, matching the
		/// `Lio/lorvovo/sdk/camera/ZoomRange;` signature.
		/// </summary>
		[global::Android.Runtime.Register ("setCameraZoomRange", "(Lio/lorvovo/sdk/camera/ZoomRange;)V", "GetSetCameraZoomRange_Lio_lorvovo_sdk_camera_ZoomRange_Handler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewInvoker, Lorvovo.Barcode.UI")]
		void SetCameraZoomRange (global::IO.Lorvovo.Sdk.Camera.ZoomRange zoomRange);

		/// <summary>
		/// `(J)V` marks a Java long, which is why the interval is a 64-bit `long` here. The
		/// parameter name gives the unit as milliseconds.
		/// </summary>
		[global::Android.Runtime.Register ("setSuccessfulDetectionInterval", "(J)V", "GetSetSuccessfulDetectionInterval_JHandler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewInvoker, Lorvovo.Barcode.UI")]
		void SetSuccessfulDetectionInterval (long detectionIntervalInMs);
	}

	/// <summary>
	/// The `$` in the Java name marks a nested type. The managed side flattens it into this
	/// top-level interface name.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/barcode/IBarcodeCameraView$ViewModel", "", "IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewViewModelInvoker")]
	public interface IBarcodeCameraViewViewModel : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Each StateFlow getter returns the untyped IStateFlow wrapper, so callers must cast the
		/// current value themselves. Only getters are declared, so callers cannot replace the flow
		/// object itself.
		/// </summary>
		global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow AutosnapEnabled {
			[global::Android.Runtime.Register ("getAutosnapEnabled", "()Lkotlinx/coroutines/flow/StateFlow;", "GetGetAutosnapEnabledHandler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewViewModelInvoker, Lorvovo.Barcode.UI")] get;
		}

		global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow CameraOpened {
			[global::Android.Runtime.Register ("getCameraOpened", "()Lkotlinx/coroutines/flow/StateFlow;", "GetGetCameraOpenedHandler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewViewModelInvoker, Lorvovo.Barcode.UI")] get;
		}

		global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow Flash {
			[global::Android.Runtime.Register ("getFlash", "()Lkotlinx/coroutines/flow/StateFlow;", "GetGetFlashHandler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewViewModelInvoker, Lorvovo.Barcode.UI")] get;
		}

		global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow StopNewFrames {
			[global::Android.Runtime.Register ("getStopNewFrames", "()Lkotlinx/coroutines/flow/StateFlow;", "GetGetStopNewFramesHandler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewViewModelInvoker, Lorvovo.Barcode.UI")] get;
		}

		/// <summary>
		/// The Java return type is a class, LorvovoBarcodeDetector, while the managed side exposes
		/// it through an interface wrapper.
		/// </summary>
		global::IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetector Scanner {
			[global::Android.Runtime.Register ("getScanner", "()Lio/lorvovo/sdk/barcode/LorvovoBarcodeDetector;", "GetGetScannerHandler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewViewModelInvoker, Lorvovo.Barcode.UI")] get;
		}

		/// <summary>
		/// Takes a camera FrameHandlerResult, which ties this view model to frame results produced
		/// by the camera package.
		/// </summary>
		[global::Android.Runtime.Register ("barcodeScanned", "(Lio/lorvovo/sdk/camera/FrameHandlerResult;)V", "GetBarcodeScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_Handler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewViewModelInvoker, Lorvovo.Barcode.UI")]
		void BarcodeScanned (global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult result);

		/// <summary>
		/// Declared with no arguments, `()V`, unlike the CameraOpened flow above, which is read
		/// rather than called.
		/// </summary>
		[global::Android.Runtime.Register ("onCameraOpened", "()V", "GetOnCameraOpenedHandler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewViewModelInvoker, Lorvovo.Barcode.UI")]
		void OnCameraOpened ();

		[global::Android.Runtime.Register ("onCancelClicked", "()V", "GetOnCancelClickedHandler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewViewModelInvoker, Lorvovo.Barcode.UI")]
		void OnCancelClicked ();

		[global::Android.Runtime.Register ("onFlashClicked", "()V", "GetOnFlashClickedHandler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewViewModelInvoker, Lorvovo.Barcode.UI")]
		void OnFlashClicked ();

		/// <summary>
		/// `([BI)V` means a Java byte array followed by an int orientation value.
		/// </summary>
		[global::Android.Runtime.Register ("pageSnapped", "([BI)V", "GetPageSnapped_arrayBIHandler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewViewModelInvoker, Lorvovo.Barcode.UI")]
		void PageSnapped (byte[] image, int imageOrientation);

		/// <summary>
		/// The Java `java.util.List` parameter appears as a managed IList of document formats.
		/// </summary>
		[global::Android.Runtime.Register ("setAcceptedDocumentFormats", "(Ljava/util/List;)V", "GetSetAcceptedDocumentFormats_Ljava_util_List_Handler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewViewModelInvoker, Lorvovo.Barcode.UI")]
		void SetAcceptedDocumentFormats (global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeDocumentFormat> formats);

		/// <summary>
		/// Takes an `int` count that the parameter name gives in seconds, unlike the millisecond
		/// `long` used by SetSuccessfulDetectionInterval.
		/// </summary>
		[global::Android.Runtime.Register ("setAutoCancelTimeout", "(I)V", "GetSetAutoCancelTimeout_IHandler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewViewModelInvoker, Lorvovo.Barcode.UI")]
		void SetAutoCancelTimeout (int timeoutInSeconds);

		[global::Android.Runtime.Register ("setAutoStopOnSuccess", "(Z)V", "GetSetAutoStopOnSuccess_ZHandler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewViewModelInvoker, Lorvovo.Barcode.UI")]
		void SetAutoStopOnSuccess (bool enabled);

		/// <summary>
		/// Uses the same IBarcodeFilter type and signature as the batch view model's
		/// SetBarcodeFilter, so one filter implementation can serve both.
		/// </summary>
		[global::Android.Runtime.Register ("setBarcodeFilter", "(Lio/lorvovo/sdk/ui/view/barcode/configuration/IBarcodeFilter;)V", "GetSetBarcodeFilter_Lio_lorvovo_sdk_ui_view_barcode_configuration_IBarcodeFilter_Handler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewViewModelInvoker, Lorvovo.Barcode.UI")]
		void SetBarcodeFilter (global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.IBarcodeFilter barcodeFilter);

		/// <summary>
		/// The formats list uses the same `java.util.List` mapping as SetAcceptedDocumentFormats,
		/// but with BarcodeFormat elements.
		/// </summary>
		[global::Android.Runtime.Register ("setBarcodeFormatsFilter", "(Ljava/util/List;)V", "GetSetBarcodeFormatsFilter_Ljava_util_List_Handler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewViewModelInvoker, Lorvovo.Barcode.UI")]
		void SetBarcodeFormatsFilter (global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeFormat> barcodeFormats);

		[global::Android.Runtime.Register ("setEngineMode", "(Lio/lorvovo/sdk/barcode/entity/EngineMode;)V", "GetSetEngineMode_Lio_lorvovo_sdk_barcode_entity_EngineMode_Handler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewViewModelInvoker, Lorvovo.Barcode.UI")]
		void SetEngineMode (global::IO.Lorvovo.Sdk.Barcode.Entity.EngineMode engineMode);

		[global::Android.Runtime.Register ("setGs1DecodingEnabled", "(Z)V", "GetSetGs1DecodingEnabled_ZHandler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewViewModelInvoker, Lorvovo.Barcode.UI")]
		void SetGs1DecodingEnabled (bool gs1DecodingEnabled);

		[global::Android.Runtime.Register ("setLowPowerMode", "(Z)V", "GetSetLowPowerMode_ZHandler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewViewModelInvoker, Lorvovo.Barcode.UI")]
		void SetLowPowerMode (bool lowPowerMode);

		/// <summary>
		/// SetMaximumTextLength and SetMinimumTextLength are separate `(I)V` calls, and the
		/// interface does not say how they must relate.
		/// </summary>
		[global::Android.Runtime.Register ("setMaximumTextLength", "(I)V", "GetSetMaximumTextLength_IHandler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewViewModelInvoker, Lorvovo.Barcode.UI")]
		void SetMaximumTextLength (int maximumTextLength);

		[global::Android.Runtime.Register ("setMinimum1DQuietZoneSize", "(I)V", "GetSetMinimum1DQuietZoneSize_IHandler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewViewModelInvoker, Lorvovo.Barcode.UI")]
		void SetMinimum1DQuietZoneSize (int minimum1DQuietZoneSize);

		[global::Android.Runtime.Register ("setMinimumTextLength", "(I)V", "GetSetMinimumTextLength_IHandler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewViewModelInvoker, Lorvovo.Barcode.UI")]
		void SetMinimumTextLength (int minimumTextLength);

		/// <summary>
		/// Unlike the list setters, this takes a raw Java EnumSet, so callers must build that Java
		/// collection rather than pass a managed one.
		/// </summary>
		[global::Android.Runtime.Register ("setMsiPlesseyChecksumAlgorithms", "(Ljava/util/EnumSet;)V", "GetSetMsiPlesseyChecksumAlgorithms_Ljava_util_EnumSet_Handler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewViewModelInvoker, Lorvovo.Barcode.UI")]
		void SetMsiPlesseyChecksumAlgorithms (global::Java.Util.EnumSet msiPlesseyChecksumAlgorithms);

		[global::Android.Runtime.Register ("setStripCheckDigits", "(Z)V", "GetSetStripCheckDigits_ZHandler:IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewViewModelInvoker, Lorvovo.Barcode.UI")]
		void SetStripCheckDigits (bool stripCheckDigits);
	}
}

namespace IO.Lorvovo.Sdk.UI.View.Barcode.Batch {
	/// <summary>
	/// Has a single member, so attaching a view model is the only way to drive this view through
	/// the interface.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/barcode/batch/IBatchBarcodeListView", "", "IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListViewInvoker")]
	public interface IBatchBarcodeListView : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		[global::Android.Runtime.Register ("attachViewModel", "(Lio/lorvovo/sdk/ui/view/barcode/batch/IBatchBarcodeListView$ViewModel;)V", "GetAttachViewModel_Lio_lorvovo_sdk_ui_view_barcode_batch_IBatchBarcodeListView_ViewModel_Handler:IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListViewInvoker, Lorvovo.Barcode.UI")]
		void AttachViewModel (global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListViewViewModel viewModel);
	}

	/// <summary>
	/// Java nested type `IBatchBarcodeListView$ViewModel`, flattened in the same way as the camera
	/// view model.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/barcode/batch/IBatchBarcodeListView$ViewModel", "", "IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListViewViewModelInvoker")]
	public interface IBatchBarcodeListViewViewModel : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Unlike the camera view model's flows, this is an IMutableStateFlow, so holders of the
		/// interface can both read and set the barcode list.
		/// </summary>
		global::Xamarin.KotlinX.Coroutines.Flow.IMutableStateFlow Barcodes {
			[global::Android.Runtime.Register ("getBarcodes", "()Lkotlinx/coroutines/flow/MutableStateFlow;", "GetGetBarcodesHandler:IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListViewViewModelInvoker, Lorvovo.Barcode.UI")] get;
		}

		[global::Android.Runtime.Register ("clearClick", "()V", "GetClearClickHandler:IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListViewViewModelInvoker, Lorvovo.Barcode.UI")]
		void ClearClick ();

		/// <summary>
		/// Takes the BarcodeItem to remove. Which item matches is left to the implementation.
		/// </summary>
		[global::Android.Runtime.Register ("deleteScannedBarcode", "(Lio/lorvovo/sdk/barcode/entity/BarcodeItem;)V", "GetDeleteScannedBarcode_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_Handler:IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListViewViewModelInvoker, Lorvovo.Barcode.UI")]
		void DeleteScannedBarcode (global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeItem barcodeItem);

		/// <summary>
		/// DetailsClosed and DetailsOpened are paired no-argument calls, `()V`.
		/// </summary>
		[global::Android.Runtime.Register ("detailsClosed", "()V", "GetDetailsClosedHandler:IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListViewViewModelInvoker, Lorvovo.Barcode.UI")]
		void DetailsClosed ();

		[global::Android.Runtime.Register ("detailsOpened", "()V", "GetDetailsOpenedHandler:IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListViewViewModelInvoker, Lorvovo.Barcode.UI")]
		void DetailsOpened ();

		/// <summary>
		/// Declared with no arguments, so any state the implementation finishes is read from inside
		/// it, not passed in.
		/// </summary>
		[global::Android.Runtime.Register ("onFinishCurrentState", "()V", "GetOnFinishCurrentStateHandler:IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListViewViewModelInvoker, Lorvovo.Barcode.UI")]
		void OnFinishCurrentState ();

		[global::Android.Runtime.Register ("setBarcodeFilter", "(Lio/lorvovo/sdk/ui/view/barcode/configuration/IBarcodeFilter;)V", "GetSetBarcodeFilter_Lio_lorvovo_sdk_ui_view_barcode_configuration_IBarcodeFilter_Handler:IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListViewViewModelInvoker, Lorvovo.Barcode.UI")]
		void SetBarcodeFilter (global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.IBarcodeFilter barcodeFilter);

		[global::Android.Runtime.Register ("submitButtonClick", "()V", "GetSubmitButtonClickHandler:IO.Lorvovo.Sdk.UI.View.Barcode.Batch.IBatchBarcodeListViewViewModelInvoker, Lorvovo.Barcode.UI")]
		void SubmitButtonClick ();
	}
}

namespace IO.Lorvovo.Sdk.UI.View.Barcode.Configuration {
	/// <summary>
	/// Extends java.io.Serializable, so any Java-side implementation must be serializable.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/barcode/configuration/IBarcodeFilter", "", "IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.IBarcodeFilterInvoker")]
	public interface IBarcodeFilter : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable, global::Java.IO.ISerializable {
		/// <summary>
		/// `(…BarcodeItem;)Z` means the decision is made from the single barcode alone and returned
		/// as a Java boolean.
		/// </summary>
		[global::Android.Runtime.Register ("acceptsBarcode", "(Lio/lorvovo/sdk/barcode/entity/BarcodeItem;)Z", "GetAcceptsBarcode_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_Handler:IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.IBarcodeFilterInvoker, Lorvovo.Barcode.UI")]
		bool AcceptsBarcode (global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeItem barcode);

		/// <summary>
		/// Unlike AcceptsBarcode, this also receives the barcodes already added, so the decision
		/// can depend on that list, for example on whether a match is already present.
		/// </summary>
		[global::Android.Runtime.Register ("shouldAdd", "(Lio/lorvovo/sdk/barcode/entity/BarcodeItem;Ljava/util/List;)Z", "GetShouldAdd_Lio_lorvovo_sdk_barcode_entity_BarcodeItem_Ljava_util_List_Handler:IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.IBarcodeFilterInvoker, Lorvovo.Barcode.UI")]
		bool ShouldAdd (global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeItem barcode, global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Barcode.Entity.BarcodeItem> addedBarcodes);
	}
}
