// Stand-in for the Xamarin.Android runtime / Android (not served here): the Java-binding peers that
// the Mag, Lansavan, Part, Peldavel and IO.Lorvovo binding folders name but that no folder binds: parts of the Lorvovo scanner SDK core
// (camera, RTU base, persistence, licensing, entities), the Mag data classes, the Peldavel PDF
// writer's base classes, Leptonica's Pix, and the Kotlin / kotlinx flow / OkHttp / AndroidX
// (ActivityResultContract, ViewModelProvider) types they pass around. Each is a peer of its Java
// class with only the members the bindings override or call; with no JVM behind them, Java calls
// return defaults.
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Camera
{
	[Register ("io/lorvovo/sdk/camera/FrameHandlerResult", DoNotGenerateAcw=true)]
	public partial class FrameHandlerResult : global::Java.Lang.Object {
		protected FrameHandlerResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("io/lorvovo/sdk/camera/CameraModule", DoNotGenerateAcw=true)]
	public sealed partial class CameraModule : global::Java.Lang.Enum {
		internal CameraModule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("io/lorvovo/sdk/camera/CameraPreviewMode", DoNotGenerateAcw=true)]
	public sealed partial class CameraPreviewMode : global::Java.Lang.Enum {
		internal CameraPreviewMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("io/lorvovo/sdk/camera/FrameHandler$Frame", DoNotGenerateAcw=true)]
	public partial class FrameHandlerFrame : global::Java.Lang.Object {
		protected FrameHandlerFrame (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("io/lorvovo/sdk/camera/CaptureInfo", DoNotGenerateAcw=true)]
	public partial class CaptureInfo : global::Java.Lang.Object {
		protected CaptureInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("io/lorvovo/sdk/camera/BaseResultHandler", DoNotGenerateAcw=true)]
	public partial interface IBaseResultHandler : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>Takes one frame's detection result; true when the handler consumed it.</summary>
		[Register ("handle", "(Lio/lorvovo/sdk/camera/FrameHandlerResult;)Z", "GetHandle_Lio_lorvovo_sdk_camera_FrameHandlerResult_Handler:IO.Lorvovo.Sdk.Camera.IBaseResultHandlerInvoker")]
		bool Handle (global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult result);
	}

	[Register ("io/lorvovo/sdk/camera/BaseResultHandler", DoNotGenerateAcw=true)]
	internal partial class IBaseResultHandlerInvoker : global::Java.Lang.Object, IBaseResultHandler {
		IntPtr id_handle;

		public IBaseResultHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public bool Handle (global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult result)
		{
			if (id_handle == IntPtr.Zero)
				id_handle = JNIEnv.GetMethodID (JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle), "handle", "(Lio/lorvovo/sdk/camera/FrameHandlerResult;)Z");
			return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_handle, new JValue (result));
		}
	}

	[Register ("io/lorvovo/sdk/camera/BasePictureCallback", DoNotGenerateAcw=true)]
	public partial interface IBasePictureCallback : IJavaObject, IDisposable, IJavaPeerable {
	}

	[Register ("io/lorvovo/sdk/camera/BasePictureCallback", DoNotGenerateAcw=true)]
	internal partial class IBasePictureCallbackInvoker : global::Java.Lang.Object, IBasePictureCallback {
		public IBasePictureCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("io/lorvovo/sdk/camera/CameraOpenCallback", DoNotGenerateAcw=true)]
	public partial interface ICameraOpenCallback : IJavaObject, IDisposable, IJavaPeerable {
	}

	[Register ("io/lorvovo/sdk/camera/CameraOpenCallback", DoNotGenerateAcw=true)]
	internal partial class ICameraOpenCallbackInvoker : global::Java.Lang.Object, ICameraOpenCallback {
		public ICameraOpenCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("io/lorvovo/sdk/camera/CameraStateCallback", DoNotGenerateAcw=true)]
	public partial interface ICameraStateCallback : IJavaObject, IDisposable, IJavaPeerable {
	}

	[Register ("io/lorvovo/sdk/camera/CameraStateCallback", DoNotGenerateAcw=true)]
	internal partial class ICameraStateCallbackInvoker : global::Java.Lang.Object, ICameraStateCallback {
		public ICameraStateCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace IO.Lorvovo.Sdk.UI.View.Base
{
	[Register ("io/lorvovo/sdk/ui/view/base/IPermissionViewModel", DoNotGenerateAcw=true)]
	public partial interface IPermissionViewModel : IJavaObject, IDisposable, IJavaPeerable {
	}

	[Register ("io/lorvovo/sdk/ui/view/base/IPermissionViewModel", DoNotGenerateAcw=true)]
	internal partial class IPermissionViewModelInvoker : global::Java.Lang.Object, IPermissionViewModel {
		public IPermissionViewModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("io/lorvovo/sdk/ui/view/base/TerminateCondition", DoNotGenerateAcw=true)]
	public partial interface ITerminateCondition : IJavaObject, IDisposable, IJavaPeerable {
	}

	[Register ("io/lorvovo/sdk/ui/view/base/TerminateCondition", DoNotGenerateAcw=true)]
	internal partial class ITerminateConditionInvoker : global::Java.Lang.Object, ITerminateCondition {
		public ITerminateConditionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("io/lorvovo/sdk/ui/view/base/Cancelable", DoNotGenerateAcw=true)]
	public partial interface ICancelable : IJavaObject, IDisposable, IJavaPeerable {
	}

	[Register ("io/lorvovo/sdk/ui/view/base/Cancelable", DoNotGenerateAcw=true)]
	internal partial class ICancelableInvoker : global::Java.Lang.Object, ICancelable {
		public ICancelableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("io/lorvovo/sdk/ui/view/base/Initializable", DoNotGenerateAcw=true)]
	public partial interface IInitializable : IJavaObject, IDisposable, IJavaPeerable {
	}

	[Register ("io/lorvovo/sdk/ui/view/base/Initializable", DoNotGenerateAcw=true)]
	internal partial class IInitializableInvoker : global::Java.Lang.Object, IInitializable {
		public IInitializableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("io/lorvovo/sdk/ui/view/base/Licensable", DoNotGenerateAcw=true)]
	public partial interface ILicensable : IJavaObject, IDisposable, IJavaPeerable {
	}

	[Register ("io/lorvovo/sdk/ui/view/base/Licensable", DoNotGenerateAcw=true)]
	internal partial class ILicensableInvoker : global::Java.Lang.Object, ILicensable {
		public ILicensableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("io/lorvovo/sdk/ui/view/base/PermissionAware", DoNotGenerateAcw=true)]
	public partial interface IPermissionAware : IJavaObject, IDisposable, IJavaPeerable {
	}

	[Register ("io/lorvovo/sdk/ui/view/base/PermissionAware", DoNotGenerateAcw=true)]
	internal partial class IPermissionAwareInvoker : global::Java.Lang.Object, IPermissionAware {
		public IPermissionAwareInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("io/lorvovo/sdk/ui/view/base/PermissionAware$Companion", DoNotGenerateAcw=true)]
	public partial class PermissionAwareCompanion : global::Java.Lang.Object {
		protected PermissionAwareCompanion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace IO.Lorvovo.Sdk.UI.View.Base.Configuration
{
	[Register ("io/lorvovo/sdk/ui/view/base/configuration/CameraOrientationMode", DoNotGenerateAcw=true)]
	public sealed partial class CameraOrientationMode : global::Java.Lang.Enum {
		internal CameraOrientationMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace IO.Lorvovo.Sdk.UI.Camera
{
	[Register ("io/lorvovo/sdk/ui/camera/FinderAspectRatio", DoNotGenerateAcw=true)]
	public partial class FinderAspectRatio : global::Java.Lang.Object {
		protected FinderAspectRatio (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("io/lorvovo/sdk/ui/camera/CameraUiSettings", DoNotGenerateAcw=true)]
	public partial class CameraUiSettings : global::Java.Lang.Object {
		protected CameraUiSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace IO.Lorvovo.Sdk.UI.Utils
{
	[Register ("io/lorvovo/sdk/ui/utils/Event", DoNotGenerateAcw=true)]
	public partial interface IEvent : IJavaObject, IDisposable, IJavaPeerable {
	}

	[Register ("io/lorvovo/sdk/ui/utils/Event", DoNotGenerateAcw=true)]
	internal partial class IEventInvoker : global::Java.Lang.Object, IEvent {
		public IEventInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("io/lorvovo/sdk/ui/utils/ScanBeeper", DoNotGenerateAcw=true)]
	public partial class ScanBeeper : global::Java.Lang.Object {
		protected ScanBeeper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace IO.Lorvovo.Sdk.UI.Result
{
	[Register ("io/lorvovo/sdk/ui/result/ResultRepository", DoNotGenerateAcw=true)]
	public partial interface IResultRepository : IJavaObject, IDisposable, IJavaPeerable {
	}

	[Register ("io/lorvovo/sdk/ui/result/ResultRepository", DoNotGenerateAcw=true)]
	internal partial class IResultRepositoryInvoker : global::Java.Lang.Object, IResultRepository {
		public IResultRepositoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace IO.Lorvovo.Sdk.UI.View.Barcode
{
	/// <summary>What an RTU scanner activity hands back when it finishes.</summary>
	[Register ("io/lorvovo/sdk/ui/view/barcode/LorvovoActivityResult", DoNotGenerateAcw=true)]
	public partial interface ILorvovoActivityResult : IJavaObject, IDisposable, IJavaPeerable {
		bool IsLicenseInvalid {
			[Register ("isLicenseInvalid", "()Z", "GetIsLicenseInvalidHandler:IO.Lorvovo.Sdk.UI.View.Barcode.ILorvovoActivityResultInvoker")]
			get;
		}

		global::Java.Lang.Object Result {
			[Register ("getResult", "()Ljava/lang/Object;", "GetGetResultHandler:IO.Lorvovo.Sdk.UI.View.Barcode.ILorvovoActivityResultInvoker")]
			get;
		}

		int ResultCode {
			[Register ("getResultCode", "()I", "GetGetResultCodeHandler:IO.Lorvovo.Sdk.UI.View.Barcode.ILorvovoActivityResultInvoker")]
			get;
		}

		bool ResultOk {
			[Register ("getResultOk", "()Z", "GetGetResultOkHandler:IO.Lorvovo.Sdk.UI.View.Barcode.ILorvovoActivityResultInvoker")]
			get;
		}

		bool SdkIsNotInitialized {
			[Register ("getSdkIsNotInitialized", "()Z", "GetGetSdkIsNotInitializedHandler:IO.Lorvovo.Sdk.UI.View.Barcode.ILorvovoActivityResultInvoker")]
			get;
		}
	}

	[Register ("io/lorvovo/sdk/ui/view/barcode/LorvovoActivityResult", DoNotGenerateAcw=true)]
	internal partial class ILorvovoActivityResultInvoker : global::Java.Lang.Object, ILorvovoActivityResult {
		public ILorvovoActivityResultInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		IntPtr Method (string name, string signature) => JNIEnv.GetMethodID (JNIEnv.GetObjectClass (Handle), name, signature);

		public bool IsLicenseInvalid => JNIEnv.CallBooleanMethod (Handle, Method ("isLicenseInvalid", "()Z"));

		public global::Java.Lang.Object Result => global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, Method ("getResult", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);

		public int ResultCode => JNIEnv.CallIntMethod (Handle, Method ("getResultCode", "()I"));

		public bool ResultOk => JNIEnv.CallBooleanMethod (Handle, Method ("getResultOk", "()Z"));

		public bool SdkIsNotInitialized => JNIEnv.CallBooleanMethod (Handle, Method ("getSdkIsNotInitialized", "()Z"));
	}
}

namespace IO.Lorvovo.Sdk.UI.View.Barcode.Configuration
{
	[Register ("io/lorvovo/sdk/ui/view/barcode/configuration/BarcodeCameraConfigurationHelper", DoNotGenerateAcw=true)]
	public partial class BarcodeCameraConfigurationHelper : global::Java.Lang.Object {
		protected BarcodeCameraConfigurationHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("io/lorvovo/sdk/ui/view/barcode/configuration/BarcodeImageGenerationType", DoNotGenerateAcw=true)]
	public sealed partial class BarcodeImageGenerationType : global::Java.Lang.Enum {
		internal BarcodeImageGenerationType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace IO.Lorvovo.Sdk.UI.View.Licenseplate.Entity
{
	[Register ("io/lorvovo/sdk/ui/view/licenseplate/entity/LicensePlateScannerResult", DoNotGenerateAcw=true)]
	public partial class LicensePlateScannerResult : global::Java.Lang.Object {
		protected LicensePlateScannerResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace IO.Lorvovo.Sdk.Barcode.Entity
{
	[Register ("io/lorvovo/sdk/barcode/entity/BarcodeItem", DoNotGenerateAcw=true)]
	public partial class BarcodeItem : global::Java.Lang.Object {
		protected BarcodeItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("io/lorvovo/sdk/barcode/entity/BarcodeScanningResult", DoNotGenerateAcw=true)]
	public partial class BarcodeScanningResult : global::Java.Lang.Object {
		protected BarcodeScanningResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("io/lorvovo/sdk/barcode/entity/BarcodeDocumentFormat", DoNotGenerateAcw=true)]
	public sealed partial class BarcodeDocumentFormat : global::Java.Lang.Enum {
		internal BarcodeDocumentFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("io/lorvovo/sdk/barcode/entity/BarcodeFormat", DoNotGenerateAcw=true)]
	public sealed partial class BarcodeFormat : global::Java.Lang.Enum {
		internal BarcodeFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("io/lorvovo/sdk/barcode/entity/EngineMode", DoNotGenerateAcw=true)]
	public sealed partial class EngineMode : global::Java.Lang.Enum {
		internal EngineMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace IO.Lorvovo.Barcodescanner.Model
{
	[Register ("io/lorvovo/barcodescanner/model/BarCodeFormattedResult", DoNotGenerateAcw=true)]
	public partial class BarCodeFormattedResult : global::Java.Lang.Object {
		protected BarCodeFormattedResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace IO.Lorvovo.Sap
{
	[Register ("io/lorvovo/sap/SapManager", DoNotGenerateAcw=true)]
	public partial class SapManager : global::Java.Lang.Object {
		protected SapManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("io/lorvovo/sap/SdkLicenseInfo", DoNotGenerateAcw=true)]
	public partial class SdkLicenseInfo : global::Java.Lang.Object {
		protected SdkLicenseInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("io/lorvovo/sap/LorvovoSDKLicenseErrorHandler", DoNotGenerateAcw=true)]
	public partial interface ILorvovoSDKLicenseErrorHandler : IJavaObject, IDisposable, IJavaPeerable {
	}

	[Register ("io/lorvovo/sap/LorvovoSDKLicenseErrorHandler", DoNotGenerateAcw=true)]
	internal partial class ILorvovoSDKLicenseErrorHandlerInvoker : global::Java.Lang.Object, ILorvovoSDKLicenseErrorHandler {
		public ILorvovoSDKLicenseErrorHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace IO.Lorvovo.Sdk.Blob
{
	[Register ("io/lorvovo/sdk/blob/BlobManager", DoNotGenerateAcw=true)]
	public partial class BlobManager : global::Java.Lang.Object {
		protected BlobManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("io/lorvovo/sdk/blob/BlobFactory", DoNotGenerateAcw=true)]
	public partial class BlobFactory : global::Java.Lang.Object {
		protected BlobFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace IO.Lorvovo.Chequescanner.Model
{
	[Register ("io/lorvovo/chequescanner/model/Result", DoNotGenerateAcw=true)]
	public partial class Result : global::Java.Lang.Object {
		protected Result (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace IO.Lorvovo.Genericdocument.Entity
{
	[Register ("io/lorvovo/genericdocument/entity/RootDocumentType", DoNotGenerateAcw=true)]
	public partial class RootDocumentType : global::Java.Lang.Object {
		protected RootDocumentType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace IO.Lorvovo.Sdk.Genericdocument
{
	[Register ("io/lorvovo/sdk/genericdocument/GenericDocumentRecognitionResult", DoNotGenerateAcw=true)]
	public partial class GenericDocumentRecognitionResult : global::Java.Lang.Object {
		protected GenericDocumentRecognitionResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace IO.Lorvovo.Mcscanner.Model
{
	[Register ("io/lorvovo/mcscanner/model/DateRecord", DoNotGenerateAcw=true)]
	public partial class DateRecord : global::Java.Lang.Object {
		protected DateRecord (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("io/lorvovo/mcscanner/model/McFormType", DoNotGenerateAcw=true)]
	public sealed partial class McFormType : global::Java.Lang.Enum {
		internal McFormType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("io/lorvovo/mcscanner/model/McPatientInfoField", DoNotGenerateAcw=true)]
	public partial class McPatientInfoField : global::Java.Lang.Object {
		protected McPatientInfoField (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace IO.Lorvovo.Sdk.Mcrecognizer
{
	[Register ("io/lorvovo/sdk/mcrecognizer/MedicalCertificateRecognizer", DoNotGenerateAcw=true)]
	public partial interface IMedicalCertificateRecognizer : IJavaObject, IDisposable, IJavaPeerable {
	}

	[Register ("io/lorvovo/sdk/mcrecognizer/MedicalCertificateRecognizer", DoNotGenerateAcw=true)]
	internal partial class IMedicalCertificateRecognizerInvoker : global::Java.Lang.Object, IMedicalCertificateRecognizer {
		public IMedicalCertificateRecognizerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace IO.Lorvovo.Sdk.Hicscanner
{
	[Register ("io/lorvovo/sdk/hicscanner/HealthInsuranceCardScanner", DoNotGenerateAcw=true)]
	public partial interface IHealthInsuranceCardScanner : IJavaObject, IDisposable, IJavaPeerable {
	}

	[Register ("io/lorvovo/sdk/hicscanner/HealthInsuranceCardScanner", DoNotGenerateAcw=true)]
	internal partial class IHealthInsuranceCardScannerInvoker : global::Java.Lang.Object, IHealthInsuranceCardScanner {
		public IHealthInsuranceCardScannerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace IO.Lorvovo.Sdk.Businesscard
{
	[Register ("io/lorvovo/sdk/businesscard/BusinessCardsImageProcessor", DoNotGenerateAcw=true)]
	public partial interface IBusinessCardsImageProcessor : IJavaObject, IDisposable, IJavaPeerable {
	}

	[Register ("io/lorvovo/sdk/businesscard/BusinessCardsImageProcessor", DoNotGenerateAcw=true)]
	internal partial class IBusinessCardsImageProcessorInvoker : global::Java.Lang.Object, IBusinessCardsImageProcessor {
		public IBusinessCardsImageProcessorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace IO.Lorvovo.Sdk.Core.Contourdetector
{
	[Register ("io/lorvovo/sdk/core/contourdetector/PageAspectRatio", DoNotGenerateAcw=true)]
	public partial class PageAspectRatio : global::Java.Lang.Object {
		protected PageAspectRatio (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace IO.Lorvovo.Sdk.DI
{
	[Register ("io/lorvovo/sdk/di/AndroidModule", DoNotGenerateAcw=true)]
	public partial class AndroidModule : global::Java.Lang.Object {
		protected AndroidModule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("io/lorvovo/sdk/di/LorvovoSdkModule", DoNotGenerateAcw=true)]
	public partial class LorvovoSdkModule : global::Java.Lang.Object {
		protected LorvovoSdkModule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("io/lorvovo/sdk/di/SdkStorageModule", DoNotGenerateAcw=true)]
	public partial class SdkStorageModule : global::Java.Lang.Object {
		protected SdkStorageModule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace IO.Lorvovo.Sdk.Entity
{
	[Register ("io/lorvovo/sdk/entity/DocumentType", DoNotGenerateAcw=true)]
	public sealed partial class DocumentType : global::Java.Lang.Enum {
		internal DocumentType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("io/lorvovo/sdk/entity/Language", DoNotGenerateAcw=true)]
	public sealed partial class Language : global::Java.Lang.Enum {
		internal Language (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("io/lorvovo/sdk/entity/OcrStatus", DoNotGenerateAcw=true)]
	public sealed partial class OcrStatus : global::Java.Lang.Enum {
		internal OcrStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace IO.Lorvovo.Sdk.Ocr.Process
{
	[Register ("io/lorvovo/sdk/ocr/process/OcrResult", DoNotGenerateAcw=true)]
	public partial class OcrResult : global::Java.Lang.Object {
		protected OcrResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace IO.Lorvovo.Sdk.Persistence
{
	[Register ("io/lorvovo/sdk/persistence/BarcodeFileStorage", DoNotGenerateAcw=true)]
	public partial class BarcodeFileStorage : global::Java.Lang.Object {
		protected BarcodeFileStorage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("io/lorvovo/sdk/persistence/Page", DoNotGenerateAcw=true)]
	public partial class Page : global::Java.Lang.Object {
		protected Page (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("io/lorvovo/sdk/persistence/PageFileStorage", DoNotGenerateAcw=true)]
	public partial class PageFileStorage : global::Java.Lang.Object {
		protected PageFileStorage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("io/lorvovo/sdk/persistence/PageImageSource", DoNotGenerateAcw=true)]
	public sealed partial class PageImageSource : global::Java.Lang.Enum {
		internal PageImageSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("io/lorvovo/sdk/persistence/PageStorageSettings", DoNotGenerateAcw=true)]
	public partial class PageStorageSettings : global::Java.Lang.Object {
		protected PageStorageSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("io/lorvovo/sdk/persistence/DraftPageStorage", DoNotGenerateAcw=true)]
	public partial class DraftPageStorage : global::Java.Lang.Object {
		protected DraftPageStorage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("io/lorvovo/sdk/persistence/DraftPagesRepository", DoNotGenerateAcw=true)]
	public partial class DraftPagesRepository : global::Java.Lang.Object {
		protected DraftPagesRepository (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace IO.Lorvovo.Sdk.Persistence.Cleanup
{
	[Register ("io/lorvovo/sdk/persistence/cleanup/Cleaner", DoNotGenerateAcw=true)]
	public partial class Cleaner : global::Java.Lang.Object {
		protected Cleaner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace IO.Lorvovo.Sdk.Persistence.Fileio
{
	[Register ("io/lorvovo/sdk/persistence/fileio/FileIOProcessor", DoNotGenerateAcw=true)]
	public partial interface IFileIOProcessor : IJavaObject, IDisposable, IJavaPeerable {
	}

	[Register ("io/lorvovo/sdk/persistence/fileio/FileIOProcessor", DoNotGenerateAcw=true)]
	internal partial class IFileIOProcessorInvoker : global::Java.Lang.Object, IFileIOProcessor {
		public IFileIOProcessorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace IO.Lorvovo.Sdk.Process
{
	[Register ("io/lorvovo/sdk/process/ImageFilterType", DoNotGenerateAcw=true)]
	public sealed partial class ImageFilterType : global::Java.Lang.Enum {
		internal ImageFilterType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("io/lorvovo/sdk/process/PDFPageSize", DoNotGenerateAcw=true)]
	public sealed partial class PDFPageSize : global::Java.Lang.Enum {
		internal PDFPageSize (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace IO.Lorvovo.Sdk.Tiff
{
	[Register ("io/lorvovo/sdk/tiff/TIFFWriter", DoNotGenerateAcw=true)]
	public partial class TIFFWriter : global::Java.Lang.Object {
		protected TIFFWriter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace IO.Lorvovo.Sdk.Util.Log
{
	[Register ("io/lorvovo/sdk/util/log/Logger", DoNotGenerateAcw=true)]
	public partial interface ILogger : IJavaObject, IDisposable, IJavaPeerable {
	}

	[Register ("io/lorvovo/sdk/util/log/Logger", DoNotGenerateAcw=true)]
	internal partial class ILoggerInvoker : global::Java.Lang.Object, ILogger {
		public ILoggerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace IO.Lorvovo.Textorientation.Model
{
	[Register ("io/lorvovo/textorientation/model/TextOrientation", DoNotGenerateAcw=true)]
	public sealed partial class TextOrientation : global::Java.Lang.Enum {
		internal TextOrientation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Com.Googlecode.Leptonica.Android
{
	[Register ("com/googlecode/leptonica/android/Pix", DoNotGenerateAcw=true)]
	public partial class Pix : global::Java.Lang.Object {
		protected Pix (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Mag.Core
{
	[Register ("nl/teltarex/mag/core/Authorization", DoNotGenerateAcw=true)]
	public partial class Authorization : global::Java.Lang.Object {
		protected Authorization (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("nl/teltarex/mag/core/ClientCredentials", DoNotGenerateAcw=true)]
	public partial class ClientCredentials : global::Java.Lang.Object {
		protected ClientCredentials (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("nl/teltarex/mag/core/MagConfiguration", DoNotGenerateAcw=true)]
	public partial class MagConfiguration : global::Java.Lang.Object {
		protected MagConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("nl/teltarex/mag/core/MagState", DoNotGenerateAcw=true)]
	public partial class MagState : global::Java.Lang.Object {
		protected MagState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Mag.Network
{
	[Register ("nl/teltarex/mag/network/NetworkRequest", DoNotGenerateAcw=true)]
	public partial class NetworkRequest : global::Java.Lang.Object {
		protected NetworkRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("nl/teltarex/mag/network/NetworkResponse", DoNotGenerateAcw=true)]
	public partial class NetworkResponse : global::Java.Lang.Object {
		protected NetworkResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Mag.Core.Wrapper
{
	[Register ("nl/teltarex/mag/core/ValidationResult", DoNotGenerateAcw=true)]
	public partial class ValidationResult : global::Java.Lang.Object {
		protected ValidationResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace IO.Lorvovo.Sdk.UI.View.Licenseplate
{
	[Register ("io/lorvovo/sdk/ui/view/licenseplate/LicensePlateNavigationEvent", DoNotGenerateAcw=true)]
	public abstract partial class LicensePlateNavigationEvent : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.UI.Utils.IEvent {
		protected LicensePlateNavigationEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace IO.Lorvovo.Sdk.Ocr.Intelligence
{
	[Register ("io/lorvovo/sdk/ocr/intelligence/OcrInput", DoNotGenerateAcw=true)]
	public abstract partial class OcrInput : global::Java.Lang.Object {
		protected OcrInput (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public abstract int Size {
			[Register ("getSize", "()I", "GetGetSizeHandler")]
			get;
		}
	}
}

namespace IO.Lorvovo.Sdk.Barcode.Entity
{
	[Register ("io/lorvovo/sdk/barcode/entity/BarcodeScannerConfig", DoNotGenerateAcw=true)]
	public partial class BarcodeScannerConfig : global::Java.Lang.Object {
		protected BarcodeScannerConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("io/lorvovo/sdk/barcode/entity/BarcodeFormattedData", DoNotGenerateAcw=true)]
	public partial class BarcodeFormattedData : global::Java.Lang.Object {
		protected BarcodeFormattedData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace IO.Lorvovo.Genericdocument.Entity
{
	[Register ("io/lorvovo/genericdocument/entity/GenericDocumentScanResult", DoNotGenerateAcw=true)]
	public partial class GenericDocumentScanResult : global::Java.Lang.Object {
		protected GenericDocumentScanResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("io/lorvovo/genericdocument/entity/GenericDocumentScanResult$DocumentType", DoNotGenerateAcw=true)]
		public sealed partial class DocumentType : global::Java.Lang.Enum {
			internal DocumentType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}
	}
}

namespace IO.Lorvovo.Sdk.Core.Contourdetector
{
	[Register ("io/lorvovo/sdk/core/contourdetector/ContourDetector", DoNotGenerateAcw=true)]
	public partial class ContourDetector : global::Java.Lang.Object {
		protected ContourDetector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("io/lorvovo/sdk/core/contourdetector/ContourDetector$Type", DoNotGenerateAcw=true)]
		public sealed partial class Type : global::Java.Lang.Enum {
			internal Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}
	}
}

namespace IO.Lorvovo.Sdk.Process
{
	[Register ("io/lorvovo/sdk/process/ImageProcessor", DoNotGenerateAcw=true)]
	public partial class ImageProcessor : global::Java.Lang.Object {
		protected ImageProcessor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("io/lorvovo/sdk/process/ImageProcessor$Type", DoNotGenerateAcw=true)]
		public sealed partial class Type : global::Java.Lang.Enum {
			internal Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}
	}
}

namespace Peldavel.Android.Pdfwriter
{
	// Root of the PDF writer's objects: each renders itself as PDF text and can be emptied.
	[Register ("peldavel/android/pdfwriter/Base", DoNotGenerateAcw=true)]
	public abstract partial class Base : global::Java.Lang.Object {
		protected Base (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("clear", "()V", "GetClearHandler")]
		public abstract void Clear ();

		[Register ("toPDFString", "()Ljava/lang/String;", "GetToPDFStringHandler")]
		public abstract string ToPDFString ();
	}

	// Content written between an opening and a closing marker (a PDF dictionary's << and >>).
	[Register ("peldavel/android/pdfwriter/EnclosedContent", DoNotGenerateAcw=true)]
	public partial class EnclosedContent : global::Peldavel.Android.Pdfwriter.Base {
		protected EnclosedContent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// No JVM behind the peer: the Java side holds the content, so there is nothing to clear
		// or render here.
		[Register ("clear", "()V", "GetClearHandler")]
		public override void Clear () { }

		[Register ("toPDFString", "()Ljava/lang/String;", "GetToPDFStringHandler")]
		public override string ToPDFString () => null;
	}
}

namespace Kotlin.Coroutines
{
	/// <summary>kotlin.coroutines.Continuation: the callback a suspend function resumes.</summary>
	[Register ("kotlin/coroutines/Continuation", DoNotGenerateAcw=true)]
	public partial interface IContinuation : IJavaObject, IDisposable, IJavaPeerable {
	}

	[Register ("kotlin/coroutines/Continuation", DoNotGenerateAcw=true)]
	internal partial class IContinuationInvoker : global::Java.Lang.Object, IContinuation {
		/// <summary>
		/// kotlin.coroutines.Continuation declares a context property and resumeWith, through which
		/// a suspend function hands back its result or exception; this stub's interface and invoker
		/// declare neither, so C# code holding an IContinuation here can pass it on but cannot
		/// resume it or read its context.
		/// </summary>
		public IContinuationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Kotlin.Jvm.Internal
{
	/// <summary>The marker Kotlin adds to its synthetic constructors; never instantiated by callers.</summary>
	[Register ("kotlin/jvm/internal/DefaultConstructorMarker", DoNotGenerateAcw=true)]
	public sealed partial class DefaultConstructorMarker : global::Java.Lang.Object {
		internal DefaultConstructorMarker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Kotlin.Jvm.Functions
{
	[Register ("kotlin/jvm/functions/Function0", DoNotGenerateAcw=true)]
	public partial interface IFunction0 : IJavaObject, IDisposable, IJavaPeerable {
	}

	[Register ("kotlin/jvm/functions/Function0", DoNotGenerateAcw=true)]
	internal partial class IFunction0Invoker : global::Java.Lang.Object, IFunction0 {
		/// <summary>
		/// kotlin.jvm.functions.Function0 declares invoke(), which takes no argument and returns
		/// the lambda's result; in this stub neither the interface nor its invoker has an Invoke
		/// member, so an IFunction0 can be handed to bound code but not called from C#.
		/// </summary>
		public IFunction0Invoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("kotlin/jvm/functions/Function1", DoNotGenerateAcw=true)]
	public partial interface IFunction1 : IJavaObject, IDisposable, IJavaPeerable {
	}

	[Register ("kotlin/jvm/functions/Function1", DoNotGenerateAcw=true)]
	internal partial class IFunction1Invoker : global::Java.Lang.Object, IFunction1 {
		/// <summary>
		/// kotlin.jvm.functions.Function1 declares invoke(p1), which takes one argument and returns
		/// the result; this stub's interface and invoker declare no Invoke, so an IFunction1 can
		/// only be passed along, never called from C#.
		/// </summary>
		public IFunction1Invoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Xamarin.KotlinX.Coroutines.Flow
{
	// kotlinx.coroutines flows, which the RTU view models expose untyped.
	[Register ("kotlinx/coroutines/flow/Flow", DoNotGenerateAcw=true)]
	public partial interface IFlow : IJavaObject, IDisposable, IJavaPeerable {
	}

	[Register ("kotlinx/coroutines/flow/SharedFlow", DoNotGenerateAcw=true)]
	public partial interface ISharedFlow : IFlow {
	}

	[Register ("kotlinx/coroutines/flow/StateFlow", DoNotGenerateAcw=true)]
	public partial interface IStateFlow : ISharedFlow {
	}

	[Register ("kotlinx/coroutines/flow/MutableStateFlow", DoNotGenerateAcw=true)]
	public partial interface IMutableStateFlow : IStateFlow {
	}

	[Register ("kotlinx/coroutines/flow/Flow", DoNotGenerateAcw=true)]
	internal partial class IFlowInvoker : global::Java.Lang.Object, IFlow {
		/// <summary>
		/// kotlinx.coroutines Flow declares a suspend collect(collector) through which its values
		/// are received; here IFlow and its invoker have no members, so a flow that a view model
		/// exposes can be held and passed on but not collected.
		/// </summary>
		public IFlowInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("kotlinx/coroutines/flow/SharedFlow", DoNotGenerateAcw=true)]
	internal partial class ISharedFlowInvoker : global::Java.Lang.Object, ISharedFlow {
		public ISharedFlowInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("kotlinx/coroutines/flow/StateFlow", DoNotGenerateAcw=true)]
	internal partial class IStateFlowInvoker : global::Java.Lang.Object, IStateFlow {
		/// <summary>
		/// kotlinx StateFlow exposes its current value, and SharedFlow exposes its replay cache;
		/// this stub's IStateFlow and ISharedFlow, and their invokers, declare neither, so no state
		/// can be read from them.
		/// </summary>
		public IStateFlowInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("kotlinx/coroutines/flow/MutableStateFlow", DoNotGenerateAcw=true)]
	internal partial class IMutableStateFlowInvoker : global::Java.Lang.Object, IMutableStateFlow {
		/// <summary>
		/// kotlinx MutableStateFlow adds a settable value and compareAndSet; the stub interface and
		/// invoker declare none of these, so C# code cannot push a new state into the flow.
		/// </summary>
		public IMutableStateFlowInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Square.OkHttp3
{
	[Register ("okhttp3/Request", DoNotGenerateAcw=true)]
	public sealed partial class Request : global::Java.Lang.Object {
		/// <summary>
		/// okhttp3.Request carries the call's URL, method, headers and body, and has a builder;
		/// this stub has only the JNI constructor, so bound code can pass a Request through but
		/// read nothing from it.
		/// </summary>
		internal Request (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("okhttp3/Response", DoNotGenerateAcw=true)]
	public sealed partial class Response : global::Java.Lang.Object {
		/// <summary>
		/// okhttp3.Response carries the status code, headers and body of the answer; this stub has
		/// only the JNI constructor, so the Response that Intercept returns cannot be inspected
		/// from C#.
		/// </summary>
		internal Response (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	/// <summary>okhttp3.Interceptor: sees each call on its way out and its response on the way back.</summary>
	[Register ("okhttp3/Interceptor", DoNotGenerateAcw=true)]
	public partial interface IInterceptor : IJavaObject, IDisposable, IJavaPeerable {
		[Register ("intercept", "(Lokhttp3/Interceptor$Chain;)Lokhttp3/Response;", "GetIntercept_Lokhttp3_Interceptor_Chain_Handler:Square.OkHttp3.IInterceptorInvoker")]
		global::Square.OkHttp3.Response Intercept (global::Square.OkHttp3.IInterceptorChain chain);
	}

	[Register ("okhttp3/Interceptor", DoNotGenerateAcw=true)]
	internal partial class IInterceptorInvoker : global::Java.Lang.Object, IInterceptor {
		IntPtr id_intercept;

		public IInterceptorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public global::Square.OkHttp3.Response Intercept (global::Square.OkHttp3.IInterceptorChain chain)
		{
			if (id_intercept == IntPtr.Zero)
				id_intercept = JNIEnv.GetMethodID (JNIEnv.GetObjectClass (Handle), "intercept", "(Lokhttp3/Interceptor$Chain;)Lokhttp3/Response;");
			var __rm = JNIEnv.CallObjectMethod (Handle, id_intercept, new JValue (chain));
			return global::Java.Lang.Object.GetObject<global::Square.OkHttp3.Response> (__rm, JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("okhttp3/Interceptor$Chain", DoNotGenerateAcw=true)]
	public partial interface IInterceptorChain : IJavaObject, IDisposable, IJavaPeerable {
	}

	[Register ("okhttp3/Interceptor$Chain", DoNotGenerateAcw=true)]
	internal partial class IInterceptorChainInvoker : global::Java.Lang.Object, IInterceptorChain {
		/// <summary>
		/// okhttp3 Interceptor.Chain declares request(), which gives the outgoing call, and
		/// proceed(request), which sends it on and returns the response; this stub's interface and
		/// invoker declare neither, so an IInterceptor implemented against it cannot read the
		/// request or forward the call.
		/// </summary>
		public IInterceptorChainInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace IO.Lorvovo.Sdk.Camera.Autosnapping
{
	[Register ("io/lorvovo/sdk/camera/autosnapping/BaseAutoSnappingController", DoNotGenerateAcw=true)]
	public abstract partial class BaseAutoSnappingController : global::Java.Lang.Object {
		protected BaseAutoSnappingController (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>Stops snapping and lets go of the camera view.</summary>
		[Register ("detach", "()V", "GetDetachHandler")]
		public abstract void Detach ();
	}
}

namespace AndroidX.Activity.Result.Contract
{
	/// <summary>androidx ActivityResultContract: how to start an activity for a result and read the result back.</summary>
	[Register ("androidx/activity/result/contract/ActivityResultContract", DoNotGenerateAcw=true)]
	public abstract partial class ActivityResultContract : global::Java.Lang.Object {
		/// <summary>
		/// androidx ActivityResultContract also has getSynchronousResult, which by default returns
		/// null and lets a contract answer without starting an activity; this stub declares only
		/// CreateIntent and ParseResult, so a contract built on it always takes the path through a
		/// started activity.
		/// </summary>
		protected ActivityResultContract (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		[Register ("createIntent", "(Landroid/content/Context;Ljava/lang/Object;)Landroid/content/Intent;", "GetCreateIntent_Landroid_content_Context_Ljava_lang_Object_Handler")]
		public abstract global::Android.Content.Intent CreateIntent (global::Android.Content.Context context, global::Java.Lang.Object input);

		[Register ("parseResult", "(ILandroid/content/Intent;)Ljava/lang/Object;", "GetParseResult_ILandroid_content_Intent_Handler")]
		public abstract global::Java.Lang.Object ParseResult (int resultCode, global::Android.Content.Intent intent);
	}
}

namespace AndroidX.Lifecycle
{
	[Register ("androidx/lifecycle/ViewModelProvider", DoNotGenerateAcw=true)]
	public partial class ViewModelProvider : global::Java.Lang.Object {
		/// <summary>
		/// androidx ViewModelProvider hands out view models through its get methods, keyed by class
		/// and optionally by a string key; this stub has only the JNI constructor and the nested
		/// Factory, so no view model can be obtained from a provider here.
		/// </summary>
		protected ViewModelProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>Makes the view models a provider hands out.</summary>
		[Register ("androidx/lifecycle/ViewModelProvider$Factory", "", "AndroidX.Lifecycle.ViewModelProvider/IFactoryInvoker")]
		public partial interface IFactory : IJavaObject, IDisposable, IJavaPeerable {
		}

		[Register ("androidx/lifecycle/ViewModelProvider$Factory", DoNotGenerateAcw=true)]
		internal partial class IFactoryInvoker : global::Java.Lang.Object, IFactory {
			/// <summary>
			/// androidx ViewModelProvider.Factory declares create methods that build a view model
			/// for a requested class; this stub's IFactory and its invoker declare none, so a
			/// factory here can be passed to bound code but cannot be asked to create anything.
			/// </summary>
			public IFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		}
	}
}

namespace IO.Lorvovo.Sdk.UI.View.Base
{
	// The RTU activities' common base. The real one sits under IO.Lorvovo.Sdk.UI.View.Base's BaseActivity; here it only
	// carries the two members its subclasses and their invokers override.
	[Register ("io/lorvovo/sdk/ui/view/base/NFBaseActivity", DoNotGenerateAcw=true)]
	public abstract partial class NFBaseActivity : global::AndroidX.AppCompat.App.AppCompatActivity {
		protected NFBaseActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		protected abstract global::IO.Lorvovo.Sdk.UI.View.Base.ITerminateCondition TerminateCondition {
			[Register ("getTerminateCondition", "()Lio/lorvovo/sdk/ui/view/base/TerminateCondition;", "GetGetTerminateConditionHandler")]
			get;
		}

		[Register ("create", "(Landroid/os/Bundle;)V", "GetCreate_Landroid_os_Bundle_Handler")]
		protected abstract void Create (global::Android.OS.Bundle savedInstanceState);
	}
}

namespace IO.Lorvovo.Sdk.UI.View.Barcode.Batch
{
	[Register ("io/lorvovo/sdk/ui/view/barcode/batch/InternalBatchBarcodeScannerActivity", DoNotGenerateAcw=true)]
	public abstract partial class InternalBatchBarcodeScannerActivity : global::IO.Lorvovo.Sdk.UI.View.Base.NFBaseActivity {
		protected InternalBatchBarcodeScannerActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// No JVM behind the peer: the Java create has nothing to run.
		[Register ("create", "(Landroid/os/Bundle;)V", "GetCreate_Landroid_os_Bundle_Handler")]
		protected override void Create (global::Android.OS.Bundle savedInstanceState) { }
	}
}

namespace IO.Lorvovo.Sdk.UI.View.Licenseplate
{
	[Register ("io/lorvovo/sdk/ui/view/licenseplate/BaseLicensePlateScannerActivity", DoNotGenerateAcw=true)]
	public abstract partial class BaseLicensePlateScannerActivity : global::IO.Lorvovo.Sdk.UI.View.Base.NFBaseActivity {
		protected BaseLicensePlateScannerActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// No JVM behind the peer: the Java create has nothing to run.
		[Register ("create", "(Landroid/os/Bundle;)V", "GetCreate_Landroid_os_Bundle_Handler")]
		protected override void Create (global::Android.OS.Bundle savedInstanceState) { }
	}
}
