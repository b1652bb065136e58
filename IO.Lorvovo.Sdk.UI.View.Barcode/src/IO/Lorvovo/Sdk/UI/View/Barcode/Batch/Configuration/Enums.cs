/*
 * Exposes a Java enum to managed code as a sealed peer class whose static properties, instance
 * members and static methods each forward to the matching Java member through JNI. Every lookup
 * goes through the shared _members table, keyed by the Java class name, so the class handle,
 * static fields and methods all resolve against one JNI type. Each static getter reads one enum
 * constant and wraps the returned local reference in a managed
 * BatchBarcodeScannerConfigurationParams object. No getter keeps that wrapper, so every read
 * repeats the JNI call. Instance members call into the Java object nonvirtually, and ValueOf and
 * Values map names and the full constant list back into managed peers.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration {

	// Metadata.xml XPath enum reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.batch.configuration']/class[@name='BatchBarcodeScannerConfigurationParams']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/barcode/batch/configuration/BatchBarcodeScannerConfigurationParams", DoNotGenerateAcw=true)]
	public sealed class BatchBarcodeScannerConfigurationParams : global::Java.Lang.Enum {
		/// <summary>
		/// Single lookup table for this type: it binds the JNI class name, written with slashes as
		/// JNI expects, to the managed type, and every field read, method call and class-handle
		/// request below goes through it. The class name is only a string, so a mismatch with the
		/// Java side shows up as a lookup failure at run time, not at build time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/barcode/batch/configuration/BatchBarcodeScannerConfigurationParams", typeof (BatchBarcodeScannerConfigurationParams));

		/// <summary>
		/// The Register attribute ties this property to the Java static field of the same name.
		/// That name must match the text before the dot in the getter's lookup string, because
		/// nothing checks the two against each other.
		/// </summary>
		[global::Android.Runtime.Register ("ACCEPTED_DOCUMENT_FORMATS")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams AcceptedDocumentFormats {
			get {
				// The lookup string is the field name, a dot, then the JNI type descriptor: L, the
				// enum's slash-separated class name and a semicolon. GetObjectValue returns a
				// local reference, and its Handle goes to GetObject with TransferLocalRef, which
				// hands that local reference over to the wrapping step so the caller never deletes
				// it. The result is not stored, so each property read makes a fresh JNI field read
				// and wrapper lookup.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("ACCEPTED_DOCUMENT_FORMATS.Lio/lorvovo/sdk/ui/view/barcode/batch/configuration/BatchBarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("AUTO_CANCEL_TIMEOUT")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams AutoCancelTimeout {
			get {
				// Reading a static field through JNI first initializes the Java class if that has
				// not happened yet, so the first access to any of these properties may run the
				// enum's static initializer. After that, Java enum constants are non-null, so
				// these getters return a wrapper rather than null.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("AUTO_CANCEL_TIMEOUT.Lio/lorvovo/sdk/ui/view/barcode/batch/configuration/BatchBarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("BARCODES_COUNT_TEXT")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams BarcodesCountText {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("BARCODES_COUNT_TEXT.Lio/lorvovo/sdk/ui/view/barcode/batch/configuration/BatchBarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("BARCODES_COUNT_TEXT_COLOR")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams BarcodesCountTextColor {
			get {
				// Every getter uses the same descriptor after the dot because each constant has
				// the enum's own type; only the name before it differs. When a constant is added
				// or renamed, the Register name and this name have to change together.
				// BARCODES_COUNT_TEXT and BARCODES_COUNT_TEXT_COLOR, for example, are distinct
				// fields despite the shared prefix.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("BARCODES_COUNT_TEXT_COLOR.Lio/lorvovo/sdk/ui/view/barcode/batch/configuration/BatchBarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("BARCODE_FILTER")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams BarcodeFilter {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("BARCODE_FILTER.Lio/lorvovo/sdk/ui/view/barcode/batch/configuration/BatchBarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("BARCODE_FORMATS_FILTER")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams BarcodeFormatsFilter {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("BARCODE_FORMATS_FILTER.Lio/lorvovo/sdk/ui/view/barcode/batch/configuration/BatchBarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("CAMERA_MODULE")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams CameraModule {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("CAMERA_MODULE.Lio/lorvovo/sdk/ui/view/barcode/batch/configuration/BatchBarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("CAMERA_OVERLAY_COLOR")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams CameraOverlayColor {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("CAMERA_OVERLAY_COLOR.Lio/lorvovo/sdk/ui/view/barcode/batch/configuration/BatchBarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("CAMERA_PREVIEW_MODE")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams CameraPreviewMode {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("CAMERA_PREVIEW_MODE.Lio/lorvovo/sdk/ui/view/barcode/batch/configuration/BatchBarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("CAMERA_ZOOM_FACTOR")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams CameraZoomFactor {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("CAMERA_ZOOM_FACTOR.Lio/lorvovo/sdk/ui/view/barcode/batch/configuration/BatchBarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("CAMERA_ZOOM_RANGE")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams CameraZoomRange {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("CAMERA_ZOOM_RANGE.Lio/lorvovo/sdk/ui/view/barcode/batch/configuration/BatchBarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("CANCEL_BUTTON_ICON")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams CancelButtonIcon {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("CANCEL_BUTTON_ICON.Lio/lorvovo/sdk/ui/view/barcode/batch/configuration/BatchBarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("CANCEL_BUTTON_TITLE")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams CancelButtonTitle {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("CANCEL_BUTTON_TITLE.Lio/lorvovo/sdk/ui/view/barcode/batch/configuration/BatchBarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("CLEAR_BUTTON_TITLE")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams ClearButtonTitle {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("CLEAR_BUTTON_TITLE.Lio/lorvovo/sdk/ui/view/barcode/batch/configuration/BatchBarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("DETAILS_ACTION_COLOR")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams DetailsActionColor {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("DETAILS_ACTION_COLOR.Lio/lorvovo/sdk/ui/view/barcode/batch/configuration/BatchBarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("DETAILS_BACKGROUND_COLOR")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams DetailsBackgroundColor {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("DETAILS_BACKGROUND_COLOR.Lio/lorvovo/sdk/ui/view/barcode/batch/configuration/BatchBarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("DETAILS_PRIMARY_COLOR")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams DetailsPrimaryColor {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("DETAILS_PRIMARY_COLOR.Lio/lorvovo/sdk/ui/view/barcode/batch/configuration/BatchBarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ENABLE_CAMERA_BUTTON_TITLE")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams EnableCameraButtonTitle {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("ENABLE_CAMERA_BUTTON_TITLE.Lio/lorvovo/sdk/ui/view/barcode/batch/configuration/BatchBarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ENABLE_CAMERA_EXPLANATION_TEXT")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams EnableCameraExplanationText {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("ENABLE_CAMERA_EXPLANATION_TEXT.Lio/lorvovo/sdk/ui/view/barcode/batch/configuration/BatchBarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ENGINE_MODE")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams EngineMode {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("ENGINE_MODE.Lio/lorvovo/sdk/ui/view/barcode/batch/configuration/BatchBarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FETCHING_STATE_TEXT")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams FetchingStateText {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("FETCHING_STATE_TEXT.Lio/lorvovo/sdk/ui/view/barcode/batch/configuration/BatchBarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FINDER_ASPECT_RATIO")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams FinderAspectRatio {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("FINDER_ASPECT_RATIO.Lio/lorvovo/sdk/ui/view/barcode/batch/configuration/BatchBarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FINDER_LINE_COLOR")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams FinderLineColor {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("FINDER_LINE_COLOR.Lio/lorvovo/sdk/ui/view/barcode/batch/configuration/BatchBarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FINDER_LINE_WIDTH")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams FinderLineWidth {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("FINDER_LINE_WIDTH.Lio/lorvovo/sdk/ui/view/barcode/batch/configuration/BatchBarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FINDER_TEXT_HINT")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams FinderTextHint {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("FINDER_TEXT_HINT.Lio/lorvovo/sdk/ui/view/barcode/batch/configuration/BatchBarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FINDER_TEXT_HINT_COLOR")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams FinderTextHintColor {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("FINDER_TEXT_HINT_COLOR.Lio/lorvovo/sdk/ui/view/barcode/batch/configuration/BatchBarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FLASH_ENABLED")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams FlashEnabled {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("FLASH_ENABLED.Lio/lorvovo/sdk/ui/view/barcode/batch/configuration/BatchBarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Digits stay attached to the letters before them when the Java name becomes the property
		/// name, so GS1_DECODING_ENABLED becomes Gs1 + Decoding + Enabled. A search for the Java
		/// name must use the Register string, not the property name.
		/// </summary>
		[global::Android.Runtime.Register ("GS1_DECODING_ENABLED")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams Gs1DecodingEnabled {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("GS1_DECODING_ENABLED.Lio/lorvovo/sdk/ui/view/barcode/batch/configuration/BatchBarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("LOCK_MIN_FOCUS_DISTANCE")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams LockMinFocusDistance {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("LOCK_MIN_FOCUS_DISTANCE.Lio/lorvovo/sdk/ui/view/barcode/batch/configuration/BatchBarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("LOW_POWER_MODE")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams LowPowerMode {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("LOW_POWER_MODE.Lio/lorvovo/sdk/ui/view/barcode/batch/configuration/BatchBarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("MAXIMUM_TEXT_LENGTH")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams MaximumTextLength {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("MAXIMUM_TEXT_LENGTH.Lio/lorvovo/sdk/ui/view/barcode/batch/configuration/BatchBarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The property name joins the Java words in Pascal case, so MINIMUM_1D_QUIET_ZONE_SIZE
		/// becomes Minimum + 1d + Quiet + Zone + Size, with the digit-led word kept as 1d.
		/// </summary>
		[global::Android.Runtime.Register ("MINIMUM_1D_QUIET_ZONE_SIZE")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams Minimum1dQuietZoneSize {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("MINIMUM_1D_QUIET_ZONE_SIZE.Lio/lorvovo/sdk/ui/view/barcode/batch/configuration/BatchBarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("MINIMUM_TEXT_LENGTH")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams MinimumTextLength {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("MINIMUM_TEXT_LENGTH.Lio/lorvovo/sdk/ui/view/barcode/batch/configuration/BatchBarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("MSI_PLESSEY_CHECKSUM_ALGORITHMS")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams MsiPlesseyChecksumAlgorithms {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("MSI_PLESSEY_CHECKSUM_ALGORITHMS.Lio/lorvovo/sdk/ui/view/barcode/batch/configuration/BatchBarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("NO_BARCODE_TITLE")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams NoBarcodeTitle {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("NO_BARCODE_TITLE.Lio/lorvovo/sdk/ui/view/barcode/batch/configuration/BatchBarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ORIENTATION_LOCK_MODE")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams OrientationLockMode {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("ORIENTATION_LOCK_MODE.Lio/lorvovo/sdk/ui/view/barcode/batch/configuration/BatchBarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("STRIP_CHECK_DIGITS")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams StripCheckDigits {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("STRIP_CHECK_DIGITS.Lio/lorvovo/sdk/ui/view/barcode/batch/configuration/BatchBarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("SUBMIT_BUTTON_TITLE")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams SubmitButtonTitle {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("SUBMIT_BUTTON_TITLE.Lio/lorvovo/sdk/ui/view/barcode/batch/configuration/BatchBarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("SUCCESSFUL_DETECTION_INTERVAL")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams SuccessfulDetectionInterval {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("SUCCESSFUL_DETECTION_INTERVAL.Lio/lorvovo/sdk/ui/view/barcode/batch/configuration/BatchBarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("SUCCESS_BEEP_ENABLED")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams SuccessBeepEnabled {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("SUCCESS_BEEP_ENABLED.Lio/lorvovo/sdk/ui/view/barcode/batch/configuration/BatchBarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("TOP_BAR_BACKGROUND_COLOR")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams TopBarBackgroundColor {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("TOP_BAR_BACKGROUND_COLOR.Lio/lorvovo/sdk/ui/view/barcode/batch/configuration/BatchBarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("TOP_BAR_BUTTONS_COLOR")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams TopBarButtonsColor {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("TOP_BAR_BUTTONS_COLOR.Lio/lorvovo/sdk/ui/view/barcode/batch/configuration/BatchBarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("TOP_BAR_BUTTONS_INACTIVE_COLOR")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams TopBarButtonsInactiveColor {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("TOP_BAR_BUTTONS_INACTIVE_COLOR.Lio/lorvovo/sdk/ui/view/barcode/batch/configuration/BatchBarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each access crosses into Java and builds or looks up a wrapper. Code that compares many
		/// values against one constant, for example in a loop, can read the property once into a
		/// local and reuse it.
		/// </summary>
		[global::Android.Runtime.Register ("USE_BUTTONS_ALL_CAPS")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams UseButtonsAllCaps {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("USE_BUTTONS_ALL_CAPS.Lio/lorvovo/sdk/ui/view/barcode/batch/configuration/BatchBarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same peer reference as ThresholdClass.
		/// It is internal, so only code in this assembly can reach it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// These three overrides give the Java.Lang.Object base the type information it needs for
		/// this peer. The attributes hide them from the debugger and from ordinary editor listings,
		/// and the SuppressMessage lets trimming analysis accept the enum-field access used by the
		/// getters above.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Enum fields")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the shared table rather than a new one, so the base class resolves members
			// against the same JNI type as the static getters.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Enum fields")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Java class handle for this binding level, taken from the same expression as
			// class_ref, so the two return the same handle.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming doesn't currently support Enum fields")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Managed counterpart of ThresholdClass: the type recorded when _members was created,
			// which is typeof(BatchBarcodeScannerConfigurationParams) as passed to its
			// constructor.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wrapping constructor used when a Java reference becomes a managed peer, as GetObject
		/// does in the getters. The base takes the handle and treats it according to transfer, so
		/// with TransferLocalRef the local reference is consumed here and the caller must not reuse
		/// it. It is internal, so code outside this assembly cannot construct an instance directly.
		/// </summary>
		internal BatchBarcodeScannerConfigurationParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.batch.configuration']/class[@name='BatchBarcodeScannerConfigurationParams']/method[@name='isBarcodeParam' and count(parameter)=0]"
		public unsafe bool IsBarcodeParam {
			// Maps the getter to the Java method isBarcodeParam with JNI signature ()Z, meaning no
			// arguments and a boolean result.
			[Register ("isBarcodeParam", "()Z", "")]
			get {
				const string __id = "isBarcodeParam.()Z";
				// The id is the method name joined to its signature, and _members uses it to find
				// the method. The call is nonvirtual, so it runs this Java class's own
				// implementation, and null is passed for the argument list because the method
				// takes none.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.batch.configuration']/class[@name='BatchBarcodeScannerConfigurationParams']/method[@name='getKey' and count(parameter)=0]"
		public unsafe string Key {
			// Signature ()Ljava/lang/String; means no arguments and a java.lang.String result,
			// which the getter turns into a managed string.
			[Register ("getKey", "()Ljava/lang/String;", "")]
			get {
				// Uses the same name-plus-signature id scheme as isBarcodeParam; the return
				// descriptor ends in a semicolon because it names a class.
				const string __id = "getKey.()Ljava/lang/String;";
				// The Java string is copied into a managed string and its local reference zaldenia; a
				// null Java return comes back as null.
				return Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.batch.configuration']/class[@name='BatchBarcodeScannerConfigurationParams']/method[@name='toBarcodeParam' and count(parameter)=0]"
		[Register ("toBarcodeParam", "()Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;", "")]
		public unsafe global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams ToBarcodeParam ()
		{
			// Id pairing toBarcodeParam with its signature. The return descriptor names
			// BarcodeScannerConfigurationParams in the sibling configuration package, not this
			// enum, so the result is wrapped as that type.
			const string __id = "toBarcodeParam.()Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;";
			// A null Java result gives a zero handle, and GetObject then returns null, so callers
			// should check the result before use. A non-null result's local reference is handed
			// over through TransferLocalRef, as in the getters.
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.batch.configuration']/class[@name='BatchBarcodeScannerConfigurationParams']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lio/lorvovo/sdk/ui/view/barcode/batch/configuration/BatchBarcodeScannerConfigurationParams;", "")]
		public static unsafe global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams ValueOf (string p0)
		{
			// Converts the managed name into a new Java string local reference. Nothing else owns
			// that reference, so the finally block below has to release it.
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			try {
				// Holds the single JNI argument on the stack, so no heap allocation or pinning is
				// needed. The buffer lives only for this call, which is why the method is unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Calls the static valueOf, which on the Java side returns the constant whose name
				// matches p0 exactly, case included. For example, "ENGINE_MODE" yields the same
				// constant as EngineMode. "engine_mode" or "EngineMode" matches nothing, and the
				// Java exception for an unknown name surfaces from this call.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lio/lorvovo/sdk/ui/view/barcode/batch/configuration/BatchBarcodeScannerConfigurationParams;", __args);
				// Wraps the returned constant. Its local reference passes to the wrapping step, so
				// only native_p0 is left for the finally block to delete.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether valueOf succeeds or throws, so the Java string reference is
				// released in both cases; the returned wrapper does not depend on it.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.batch.configuration']/class[@name='BatchBarcodeScannerConfigurationParams']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lio/lorvovo/sdk/ui/view/barcode/batch/configuration/BatchBarcodeScannerConfigurationParams;", "")]
		public static unsafe global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams[] Values ()
		{
			// Id for the static values method, whose signature returns a Java array of this enum
			// type.
			const string __id = "values.()[Lio/lorvovo/sdk/ui/view/barcode/batch/configuration/BatchBarcodeScannerConfigurationParams;";
			try {
				// Java's values returns a new array holding every constant in the order they are
				// declared in the Java enum. The order of the properties in this file does not
				// tell that order, so code must not rely on an index matching a property.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray turns the Java array into a managed array of this enum type by wrapping
				// each element. TransferLocalRef gives it the array's local reference to release.
				return (global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Lorvovo.Sdk.UI.View.Barcode.Batch.Configuration.BatchBarcodeScannerConfigurationParams));
			} finally {
			}
		}

	}
}
