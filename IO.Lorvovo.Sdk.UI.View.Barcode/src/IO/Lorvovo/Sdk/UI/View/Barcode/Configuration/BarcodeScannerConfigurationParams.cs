/*
 * Exposes the constants of a Java enum to managed code as static properties of a sealed wrapper
 * derived from Java.Lang.Enum. Each property getter reads one static field of the Java class
 * through the shared _members table, naming it by field name and JNI type descriptor. It then
 * wraps the returned local reference in a managed peer and gives up that reference. Key, ValueOf
 * and Values call the Java instance method getKey and the static methods valueOf and values
 * through the same table. No constant is cached, so every access goes to the JVM again, and no
 * call order is required.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Barcode.Configuration
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.configuration']/class[@name='BarcodeScannerConfigurationParams']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams", DoNotGenerateAcw=true)]
	public sealed class BarcodeScannerConfigurationParams : global::Java.Lang.Enum {


		/// <summary>
		/// Binds the Java class name to this managed type, and every field read, method call, class
		/// handle and ThresholdType below goes through this single instance. The class name string
		/// must match the Java class exactly, because all lookups resolve against it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams", typeof (BarcodeScannerConfigurationParams));

		/// <summary>
		/// The Register name ties the property to the Java static field of that name. The getter
		/// passes the field name, a dot and the field's JNI descriptor (here this enum's own class
		/// written as L...;) as one string, and that string is how JniPeerMembers finds the static
		/// field.
		/// </summary>
		[Register ("ACCEPTED_DOCUMENT_FORMATS")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams AcceptedDocumentFormats {
			get {
				// GetObjectValue returns a local reference. TransferLocalRef hands its ownership
				// to GetObject, which deletes it once the managed peer is obtained, so repeated
				// reads do not pile up local references.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("ACCEPTED_DOCUMENT_FORMATS.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("AUTO_CANCEL_TIMEOUT")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams AutoCancelTimeout {
			get {
				// Nothing is cached, so each read of a constant crosses into the JVM again. Code
				// that uses one constant many times can keep the returned object in a variable.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("AUTO_CANCEL_TIMEOUT.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BARCODE_FILTER")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams BarcodeFilter {
			get {
				// The string here reads BARCODE_FILTER, which differs from BARCODE_FORMATS_FILTER
				// below by one word. Editing either string needs care so that each property stays
				// bound to its own constant.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("BARCODE_FILTER.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BARCODE_FORMATS_FILTER")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams BarcodeFormatsFilter {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("BARCODE_FORMATS_FILTER.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BARCODE_IMAGE_GENERATION_TYPE")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams BarcodeImageGenerationType {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("BARCODE_IMAGE_GENERATION_TYPE.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CAMERA_MODULE")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams CameraModule {
			get {
				// The field name and descriptor travel as one string. A typo in either part is not
				// caught at compile time and shows up only when this getter runs.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("CAMERA_MODULE.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CAMERA_OVERLAY_COLOR")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams CameraOverlayColor {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("CAMERA_OVERLAY_COLOR.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CAMERA_PREVIEW_MODE")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams CameraPreviewMode {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("CAMERA_PREVIEW_MODE.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CAMERA_ZOOM_FACTOR")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams CameraZoomFactor {
			get {
				// CAMERA_ZOOM_FACTOR and the CAMERA_ZOOM_RANGE constant below are separate fields,
				// and each getter reads only the field named in its own string.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("CAMERA_ZOOM_FACTOR.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CAMERA_ZOOM_RANGE")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams CameraZoomRange {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("CAMERA_ZOOM_RANGE.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CANCEL_BUTTON_ICON")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams CancelButtonIcon {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("CANCEL_BUTTON_ICON.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CANCEL_BUTTON_TITLE")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams CancelButtonTitle {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("CANCEL_BUTTON_TITLE.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DELAY_AFTER_FOCUS_COMPLETE_MS")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams DelayAfterFocusCompleteMs {
			get {
				// The Ms suffix comes from mapping the Java field name from upper snake case to
				// Pascal case. The property name has no effect on which field is read; only the
				// string passed to GetObjectValue decides that.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("DELAY_AFTER_FOCUS_COMPLETE_MS.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ENABLE_CAMERA_BUTTON_TITLE")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams EnableCameraButtonTitle {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("ENABLE_CAMERA_BUTTON_TITLE.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ENABLE_CAMERA_EXPLANATION_TEXT")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams EnableCameraExplanationText {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("ENABLE_CAMERA_EXPLANATION_TEXT.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ENGINE_MODE")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams EngineMode {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("ENGINE_MODE.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("FINDER_ASPECT_RATIO")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams FinderAspectRatio {
			get {
				// GetObject<T> casts the wrapped peer to this sealed type. It relies on the
				// internal (IntPtr, JniHandleOwnership) constructor further down to build a peer
				// from a raw handle.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("FINDER_ASPECT_RATIO.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("FINDER_LINE_COLOR")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams FinderLineColor {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("FINDER_LINE_COLOR.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("FINDER_LINE_WIDTH")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams FinderLineWidth {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("FINDER_LINE_WIDTH.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("FINDER_TEXT_HINT")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams FinderTextHint {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("FINDER_TEXT_HINT.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("FINDER_TEXT_HINT_COLOR")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams FinderTextHintColor {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("FINDER_TEXT_HINT_COLOR.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("FLASH_ENABLED")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams FlashEnabled {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("FLASH_ENABLED.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GS1_DECODING_ENABLED")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams Gs1DecodingEnabled {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("GS1_DECODING_ENABLED.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LOCK_MIN_FOCUS_DISTANCE")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams LockMinFocusDistance {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("LOCK_MIN_FOCUS_DISTANCE.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LOW_POWER_MODE")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams LowPowerMode {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("LOW_POWER_MODE.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MAXIMUM_TEXT_LENGTH")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams MaximumTextLength {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("MAXIMUM_TEXT_LENGTH.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MINIMUM_1D_QUIET_ZONE_SIZE")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams Minimum1dQuietZoneSize {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("MINIMUM_1D_QUIET_ZONE_SIZE.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MINIMUM_TEXT_LENGTH")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams MinimumTextLength {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("MINIMUM_TEXT_LENGTH.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MSI_PLESSEY_CHECKSUM_ALGORITHMS")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams MsiPlesseyChecksumAlgorithms {
			get {
				// The getter yields only the enum constant object. Its string form is available
				// through the Key property.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("MSI_PLESSEY_CHECKSUM_ALGORITHMS.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ORIENTATION_LOCK_MODE")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams OrientationLockMode {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("ORIENTATION_LOCK_MODE.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("STRIP_CHECK_DIGITS")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams StripCheckDigits {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("STRIP_CHECK_DIGITS.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SUCCESS_BEEP_ENABLED")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams SuccessBeepEnabled {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("SUCCESS_BEEP_ENABLED.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TOP_BAR_BACKGROUND_COLOR")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams TopBarBackgroundColor {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("TOP_BAR_BACKGROUND_COLOR.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TOP_BAR_BUTTONS_COLOR")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams TopBarButtonsColor {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("TOP_BAR_BUTTONS_COLOR.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TOP_BAR_BUTTONS_INACTIVE_COLOR")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams TopBarButtonsInactiveColor {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("TOP_BAR_BUTTONS_INACTIVE_COLOR.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("USE_BUTTONS_ALL_CAPS")]
		public static global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams UseButtonsAllCaps {
			get {
				// This is the last constant with a property. A constant added on the Java side
				// gets a property only when a getter naming its field is added here, although
				// Values() returns it in any case.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("USE_BUTTONS_ALL_CAPS.Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handle of the Java class, taken from _members, whose JniPeerType owns it. The member is
		/// declared new to hide the base class member of the same name, so code in this type sees
		/// its own class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object machinery this type's member table, so operations done
		/// by the base resolve against this Java class rather than java.lang.Enum.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class this binding corresponds to, which the runtime compares with an
		/// instance's actual class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass, also read from _members so that the two
		/// always describe the same type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This is the only constructor, and it is internal, so managed code never creates
		/// constants itself. Instances come only from the properties, ValueOf, Values or the
		/// runtime's GetObject. The transfer argument states whether this peer takes over the
		/// passed reference.
		/// </summary>
		internal BarcodeScannerConfigurationParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Returns the string produced by Java's getKey. The call is nonvirtual, so the getKey
		/// declared on this exact Java class runs.
		/// </summary>
		public unsafe string Key {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.configuration']/class[@name='BarcodeScannerConfigurationParams']/method[@name='getKey' and count(parameter)=0]"
			[Register ("getKey", "()Ljava/lang/String;", "")]
			get {
				// __id joins the method name to its JNI signature (no parameters, returns
				// java.lang.String), and _members resolves the method from this key.
				const string __id = "getKey.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a managed string and, with
				// TransferLocalRef, deletes the local reference. A null Java result comes back as
				// null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.configuration']/class[@name='BarcodeScannerConfigurationParams']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;", "")]
		public static unsafe global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams ValueOf (string p0)
		{
			// The managed name becomes a new Java string local reference, and the finally block
			// deletes it whether or not valueOf throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A single argument slot is allocated on the stack, so a call makes no heap
				// allocation. The pointer is valid only inside this frame, and the call that uses
				// it is synchronous.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java's Enum.valueOf matches the constant name exactly, case included. For
				// example, "FLASH_ENABLED" yields the same constant as FlashEnabled, while
				// "flash_enabled" or an unknown name makes Java throw IllegalArgumentException,
				// which surfaces here as a managed exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;", __args);
				// The returned local reference is handed to GetObject, which owns and releases it
				// after wrapping.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode.configuration']/class[@name='BarcodeScannerConfigurationParams']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;", "")]
		public static unsafe global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams[] Values ()
		{
			// The signature takes no arguments and returns an array whose element type is this
			// enum class.
			const string __id = "values.()[Lio/lorvovo/sdk/ui/view/barcode/configuration/BarcodeScannerConfigurationParams;";
			try {
				// Java's values() returns a new array holding every constant in declaration order,
				// including any that have no property here.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray builds a managed array of peers of the given element type from the Java
				// array. With TransferLocalRef it releases the array's local reference.
				return (global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.BarcodeScannerConfigurationParams));
			} finally {
			}
		}

	}
}
