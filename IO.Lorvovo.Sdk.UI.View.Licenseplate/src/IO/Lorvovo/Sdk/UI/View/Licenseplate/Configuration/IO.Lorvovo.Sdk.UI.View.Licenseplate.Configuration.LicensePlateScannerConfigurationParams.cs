/*
 * Mirrors a Java enum of scanner configuration keys as a .NET class, so callers name each key
 * through a static property rather than a C# enum value. Every static property fetches its
 * constant from the Java class over JNI on each read, using the shared _members lookup keyed by
 * the class path, and wraps the returned reference in a managed peer. Key asks the Java object for
 * its key string, while ValueOf and Values call the enum's static Java methods to find a constant
 * by name or to list them. No Java constant is held in a C# field, so each read crosses into the
 * Java runtime.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Licenseplate.Configuration {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate.configuration']/class[@name='LicensePlateScannerConfigurationParams']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/licenseplate/configuration/LicensePlateScannerConfigurationParams", DoNotGenerateAcw=true)]
	public sealed class LicensePlateScannerConfigurationParams : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate.configuration']/class[@name='LicensePlateScannerConfigurationParams']/field[@name='CAMERA_MODULE']"
		[Register ("CAMERA_MODULE")]
		public static global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Configuration.LicensePlateScannerConfigurationParams CameraModule {
			get {
				// The argument joins the Java field name and its JNI type descriptor with a dot.
				// Both halves must match the Java class exactly, or the lookup fails when the
				// property is read at runtime, not at build time.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Configuration.LicensePlateScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("CAMERA_MODULE.Lio/lorvovo/sdk/ui/view/licenseplate/configuration/LicensePlateScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate.configuration']/class[@name='LicensePlateScannerConfigurationParams']/field[@name='CAMERA_OVERLAY_COLOR']"
		[Register ("CAMERA_OVERLAY_COLOR")]
		public static global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Configuration.LicensePlateScannerConfigurationParams CameraOverlayColor {
			get {
				// TransferLocalRef hands the local reference from GetObjectValue to GetObject,
				// which releases it after wrapping, so repeated reads of these properties do not
				// pile up local references.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Configuration.LicensePlateScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("CAMERA_OVERLAY_COLOR.Lio/lorvovo/sdk/ui/view/licenseplate/configuration/LicensePlateScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate.configuration']/class[@name='LicensePlateScannerConfigurationParams']/field[@name='CAMERA_PREVIEW_MODE']"
		[Register ("CAMERA_PREVIEW_MODE")]
		public static global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Configuration.LicensePlateScannerConfigurationParams CameraPreviewMode {
			get {
				// No managed copy is kept, and every read repeats the JNI static field fetch. Code
				// that reads a key inside a loop can store the returned object once.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Configuration.LicensePlateScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("CAMERA_PREVIEW_MODE.Lio/lorvovo/sdk/ui/view/licenseplate/configuration/LicensePlateScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate.configuration']/class[@name='LicensePlateScannerConfigurationParams']/field[@name='CANCEL_BUTTON_ICON']"
		[Register ("CANCEL_BUTTON_ICON")]
		public static global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Configuration.LicensePlateScannerConfigurationParams CancelButtonIcon {
			get {
				// If the Java field ever held null, the handle would be zero and GetObject would
				// return null rather than a wrapper.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Configuration.LicensePlateScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("CANCEL_BUTTON_ICON.Lio/lorvovo/sdk/ui/view/licenseplate/configuration/LicensePlateScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate.configuration']/class[@name='LicensePlateScannerConfigurationParams']/field[@name='CANCEL_BUTTON_TITLE']"
		[Register ("CANCEL_BUTTON_TITLE")]
		public static global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Configuration.LicensePlateScannerConfigurationParams CancelButtonTitle {
			get {
				// The descriptor names this same enum class because each constant of a Java enum
				// is a static field typed as its own enum.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Configuration.LicensePlateScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("CANCEL_BUTTON_TITLE.Lio/lorvovo/sdk/ui/view/licenseplate/configuration/LicensePlateScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate.configuration']/class[@name='LicensePlateScannerConfigurationParams']/field[@name='CONFIRMATION_DIALOG_ACCENT_COLOR']"
		[Register ("CONFIRMATION_DIALOG_ACCENT_COLOR")]
		public static global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Configuration.LicensePlateScannerConfigurationParams ConfirmationDialogAccentColor {
			get {
				// The C# property name can change freely, but the text before the dot is the Java
				// constant name and must stay equal to the Register attribute above.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Configuration.LicensePlateScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("CONFIRMATION_DIALOG_ACCENT_COLOR.Lio/lorvovo/sdk/ui/view/licenseplate/configuration/LicensePlateScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate.configuration']/class[@name='LicensePlateScannerConfigurationParams']/field[@name='CONFIRMATION_DIALOG_CONFIRM_BUTTON_FILLED']"
		[Register ("CONFIRMATION_DIALOG_CONFIRM_BUTTON_FILLED")]
		public static global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Configuration.LicensePlateScannerConfigurationParams ConfirmationDialogConfirmButtonFilled {
			get {
				// A Java enum constant is a single object, so every read reaches the same Java
				// instance; only the managed wrapper around it comes from GetObject.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Configuration.LicensePlateScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("CONFIRMATION_DIALOG_CONFIRM_BUTTON_FILLED.Lio/lorvovo/sdk/ui/view/licenseplate/configuration/LicensePlateScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate.configuration']/class[@name='LicensePlateScannerConfigurationParams']/field[@name='CONFIRMATION_DIALOG_CONFIRM_BUTTON_FILLED_TEXT_COLOR']"
		[Register ("CONFIRMATION_DIALOG_CONFIRM_BUTTON_FILLED_TEXT_COLOR")]
		public static global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Configuration.LicensePlateScannerConfigurationParams ConfirmationDialogConfirmButtonFilledTextColor {
			get {
				// Pattern in full: field name
				// CONFIRMATION_DIALOG_CONFIRM_BUTTON_FILLED_TEXT_COLOR, then the descriptor of
				// this enum class. A typo in either part shows up only as a failed field lookup
				// when the property is read.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Configuration.LicensePlateScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("CONFIRMATION_DIALOG_CONFIRM_BUTTON_FILLED_TEXT_COLOR.Lio/lorvovo/sdk/ui/view/licenseplate/configuration/LicensePlateScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate.configuration']/class[@name='LicensePlateScannerConfigurationParams']/field[@name='CONFIRMATION_DIALOG_CONFIRM_BUTTON_TITLE']"
		[Register ("CONFIRMATION_DIALOG_CONFIRM_BUTTON_TITLE")]
		public static global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Configuration.LicensePlateScannerConfigurationParams ConfirmationDialogConfirmButtonTitle {
			get {
				// StaticFields resolves the name against the class bound in _members, so the class
				// path there and the descriptor here have to name the same Java class.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Configuration.LicensePlateScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("CONFIRMATION_DIALOG_CONFIRM_BUTTON_TITLE.Lio/lorvovo/sdk/ui/view/licenseplate/configuration/LicensePlateScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate.configuration']/class[@name='LicensePlateScannerConfigurationParams']/field[@name='CONFIRMATION_DIALOG_MESSAGE']"
		[Register ("CONFIRMATION_DIALOG_MESSAGE")]
		public static global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Configuration.LicensePlateScannerConfigurationParams ConfirmationDialogMessage {
			get {
				// The inherited Name() of this constant is the text before the dot,
				// CONFIRMATION_DIALOG_MESSAGE, because a Java enum constant's name equals its
				// field name.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Configuration.LicensePlateScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("CONFIRMATION_DIALOG_MESSAGE.Lio/lorvovo/sdk/ui/view/licenseplate/configuration/LicensePlateScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate.configuration']/class[@name='LicensePlateScannerConfigurationParams']/field[@name='CONFIRMATION_DIALOG_RETRY_BUTTON_TITLE']"
		[Register ("CONFIRMATION_DIALOG_RETRY_BUTTON_TITLE")]
		public static global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Configuration.LicensePlateScannerConfigurationParams ConfirmationDialogRetryButtonTitle {
			get {
				// The descriptor after the dot starts with L and ends with a semicolon, which is
				// the JNI form for an object type.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Configuration.LicensePlateScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("CONFIRMATION_DIALOG_RETRY_BUTTON_TITLE.Lio/lorvovo/sdk/ui/view/licenseplate/configuration/LicensePlateScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate.configuration']/class[@name='LicensePlateScannerConfigurationParams']/field[@name='CONFIRMATION_DIALOG_TITLE']"
		[Register ("CONFIRMATION_DIALOG_TITLE")]
		public static global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Configuration.LicensePlateScannerConfigurationParams ConfirmationDialogTitle {
			get {
				// This getter returns the key object itself. Key below asks that Java object for
				// its getKey string, which is a separate JNI call.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Configuration.LicensePlateScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("CONFIRMATION_DIALOG_TITLE.Lio/lorvovo/sdk/ui/view/licenseplate/configuration/LicensePlateScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate.configuration']/class[@name='LicensePlateScannerConfigurationParams']/field[@name='ENABLE_CAMERA_BUTTON_TITLE']"
		[Register ("ENABLE_CAMERA_BUTTON_TITLE")]
		public static global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Configuration.LicensePlateScannerConfigurationParams EnableCameraButtonTitle {
			get {
				// The properties here run in alphabetical order, but Values() returns constants in
				// Java declaration order, so Ordinal() need not follow the order of this file.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Configuration.LicensePlateScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("ENABLE_CAMERA_BUTTON_TITLE.Lio/lorvovo/sdk/ui/view/licenseplate/configuration/LicensePlateScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate.configuration']/class[@name='LicensePlateScannerConfigurationParams']/field[@name='ENABLE_CAMERA_EXPLANATION_TEXT']"
		[Register ("ENABLE_CAMERA_EXPLANATION_TEXT")]
		public static global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Configuration.LicensePlateScannerConfigurationParams EnableCameraExplanationText {
			get {
				// The class has no public constructor, so these getters, ValueOf and Values are
				// the only members shown that hand out instances.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Configuration.LicensePlateScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("ENABLE_CAMERA_EXPLANATION_TEXT.Lio/lorvovo/sdk/ui/view/licenseplate/configuration/LicensePlateScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate.configuration']/class[@name='LicensePlateScannerConfigurationParams']/field[@name='FINDER_LINE_COLOR']"
		[Register ("FINDER_LINE_COLOR")]
		public static global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Configuration.LicensePlateScannerConfigurationParams FinderLineColor {
			get {
				// A constant added to the Java enum gets no property here; it stays reachable only
				// through ValueOf or Values until a matching getter is written.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Configuration.LicensePlateScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("FINDER_LINE_COLOR.Lio/lorvovo/sdk/ui/view/licenseplate/configuration/LicensePlateScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate.configuration']/class[@name='LicensePlateScannerConfigurationParams']/field[@name='FINDER_LINE_WIDTH']"
		[Register ("FINDER_LINE_WIDTH")]
		public static global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Configuration.LicensePlateScannerConfigurationParams FinderLineWidth {
			get {
				// Reads FINDER_LINE_WIDTH by the same name-and-descriptor lookup; only the field
				// name differs from CameraModule.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Configuration.LicensePlateScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("FINDER_LINE_WIDTH.Lio/lorvovo/sdk/ui/view/licenseplate/configuration/LicensePlateScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate.configuration']/class[@name='LicensePlateScannerConfigurationParams']/field[@name='FINDER_TEXT_HINT']"
		[Register ("FINDER_TEXT_HINT")]
		public static global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Configuration.LicensePlateScannerConfigurationParams FinderTextHint {
			get {
				// A failure in the JNI lookup, such as a missing field, surfaces from this getter
				// as an exception rather than as a null result.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Configuration.LicensePlateScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("FINDER_TEXT_HINT.Lio/lorvovo/sdk/ui/view/licenseplate/configuration/LicensePlateScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate.configuration']/class[@name='LicensePlateScannerConfigurationParams']/field[@name='FINDER_TEXT_HINT_COLOR']"
		[Register ("FINDER_TEXT_HINT_COLOR")]
		public static global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Configuration.LicensePlateScannerConfigurationParams FinderTextHintColor {
			get {
				// Each getter carries its own literal, so editing one descriptor affects only that
				// key and leaves the others unchanged.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Configuration.LicensePlateScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("FINDER_TEXT_HINT_COLOR.Lio/lorvovo/sdk/ui/view/licenseplate/configuration/LicensePlateScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate.configuration']/class[@name='LicensePlateScannerConfigurationParams']/field[@name='FLASH_ENABLED']"
		[Register ("FLASH_ENABLED")]
		public static global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Configuration.LicensePlateScannerConfigurationParams FlashEnabled {
			get {
				// Worked example: ValueOf("FLASH_ENABLED") and this getter reach the same Java
				// constant. ValueOf("FlashEnabled") matches no constant, because the lookup uses
				// the Java name, not the C# property name.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Configuration.LicensePlateScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("FLASH_ENABLED.Lio/lorvovo/sdk/ui/view/licenseplate/configuration/LicensePlateScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate.configuration']/class[@name='LicensePlateScannerConfigurationParams']/field[@name='MAXIMUM_NUMBER_OF_ACCUMULATED_FRAMES']"
		[Register ("MAXIMUM_NUMBER_OF_ACCUMULATED_FRAMES")]
		public static global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Configuration.LicensePlateScannerConfigurationParams MaximumNumberOfAccumulatedFrames {
			get {
				// The property name is the Java constant in PascalCase,
				// MAXIMUM_NUMBER_OF_ACCUMULATED_FRAMES becoming MaximumNumberOfAccumulatedFrames;
				// only the Java name matters to the lookup.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Configuration.LicensePlateScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("MAXIMUM_NUMBER_OF_ACCUMULATED_FRAMES.Lio/lorvovo/sdk/ui/view/licenseplate/configuration/LicensePlateScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate.configuration']/class[@name='LicensePlateScannerConfigurationParams']/field[@name='MIN_EQUAL_FRAMES_RESULTS_COUNT']"
		[Register ("MIN_EQUAL_FRAMES_RESULTS_COUNT")]
		public static global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Configuration.LicensePlateScannerConfigurationParams MinEqualFramesResultsCount {
			get {
				// The property is static and needs no instance, so it can be read before any other
				// object exists; it only requires that the Java class can be found through
				// _members.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Configuration.LicensePlateScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("MIN_EQUAL_FRAMES_RESULTS_COUNT.Lio/lorvovo/sdk/ui/view/licenseplate/configuration/LicensePlateScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate.configuration']/class[@name='LicensePlateScannerConfigurationParams']/field[@name='ORIENTATION_LOCK_MODE']"
		[Register ("ORIENTATION_LOCK_MODE")]
		public static global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Configuration.LicensePlateScannerConfigurationParams OrientationLockMode {
			get {
				// Like every getter here, this creates a managed wrapper through GetObject when
				// none is already registered for the Java object.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Configuration.LicensePlateScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("ORIENTATION_LOCK_MODE.Lio/lorvovo/sdk/ui/view/licenseplate/configuration/LicensePlateScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate.configuration']/class[@name='LicensePlateScannerConfigurationParams']/field[@name='SCAN_STRATEGY']"
		[Register ("SCAN_STRATEGY")]
		public static global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Configuration.LicensePlateScannerConfigurationParams ScanStrategy {
			get {
				// These properties are not compile-time constants, so a C# switch cannot use them
				// as case labels; compare results with Equals or by Key instead.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Configuration.LicensePlateScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("SCAN_STRATEGY.Lio/lorvovo/sdk/ui/view/licenseplate/configuration/LicensePlateScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate.configuration']/class[@name='LicensePlateScannerConfigurationParams']/field[@name='SIGNIFICANT_SHAKE_DELAY']"
		[Register ("SIGNIFICANT_SHAKE_DELAY")]
		public static global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Configuration.LicensePlateScannerConfigurationParams SignificantShakeDelay {
			get {
				// Reads SIGNIFICANT_SHAKE_DELAY. Key, read on the result, returns whatever getKey
				// yields for this constant, which this code does not fix.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Configuration.LicensePlateScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("SIGNIFICANT_SHAKE_DELAY.Lio/lorvovo/sdk/ui/view/licenseplate/configuration/LicensePlateScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate.configuration']/class[@name='LicensePlateScannerConfigurationParams']/field[@name='TOP_BAR_BACKGROUND_COLOR']"
		[Register ("TOP_BAR_BACKGROUND_COLOR")]
		public static global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Configuration.LicensePlateScannerConfigurationParams TopBarBackgroundColor {
			get {
				// The three TOP_BAR getters differ only in the field name before the dot. Copying
				// one to add a key means changing that name and the Register attribute together.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Configuration.LicensePlateScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("TOP_BAR_BACKGROUND_COLOR.Lio/lorvovo/sdk/ui/view/licenseplate/configuration/LicensePlateScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate.configuration']/class[@name='LicensePlateScannerConfigurationParams']/field[@name='TOP_BAR_BUTTONS_COLOR']"
		[Register ("TOP_BAR_BUTTONS_COLOR")]
		public static global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Configuration.LicensePlateScannerConfigurationParams TopBarButtonsColor {
			get {
				// Reads TOP_BAR_BUTTONS_COLOR through the same static-field path as
				// TopBarBackgroundColor.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Configuration.LicensePlateScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("TOP_BAR_BUTTONS_COLOR.Lio/lorvovo/sdk/ui/view/licenseplate/configuration/LicensePlateScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate.configuration']/class[@name='LicensePlateScannerConfigurationParams']/field[@name='TOP_BAR_BUTTONS_INACTIVE_COLOR']"
		[Register ("TOP_BAR_BUTTONS_INACTIVE_COLOR")]
		public static global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Configuration.LicensePlateScannerConfigurationParams TopBarButtonsInactiveColor {
			get {
				// The descriptor half is identical across all these getters. A change to the Java
				// enum's package or class name would require editing it in every getter and in
				// _members.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Configuration.LicensePlateScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("TOP_BAR_BUTTONS_INACTIVE_COLOR.Lio/lorvovo/sdk/ui/view/licenseplate/configuration/LicensePlateScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate.configuration']/class[@name='LicensePlateScannerConfigurationParams']/field[@name='USE_BUTTONS_ALL_CAPS']"
		[Register ("USE_BUTTONS_ALL_CAPS")]
		public static global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Configuration.LicensePlateScannerConfigurationParams UseButtonsAllCaps {
			get {
				// This is the last of the constant getters. ValueOf and Values below reach the
				// same constants through the enum's static Java methods instead of field reads.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Configuration.LicensePlateScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("USE_BUTTONS_ALL_CAPS.Lio/lorvovo/sdk/ui/view/licenseplate/configuration/LicensePlateScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate.configuration']/class[@name='LicensePlateScannerConfigurationParams']/method[@name='getKey' and count(parameter)=0]"
		public unsafe string Key {
			[Register ("getKey", "()Ljava/lang/String;", "")]
			get {
				// The id pairs the Java method name with its JNI signature: no parameters,
				// returning java.lang.String.
				const string __id = "getKey.()Ljava/lang/String;";
				
				// Invokes this class's getKey on this instance's Java object directly, without
				// virtual dispatch.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString converts the returned java.lang.String into a .NET string and, through
				// TransferLocalRef, releases the local reference it was given.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Exposes the Java class handle held by _members to other code in the assembly; new hides
		/// the base class member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Binds the slash-separated JNI class name to this managed type. Every field, method and
		/// constructor lookup in the class resolves through it, so the path must match the Java
		/// enum exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/licenseplate/configuration/LicensePlateScannerConfigurationParams", typeof (LicensePlateScannerConfigurationParams));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Base Java.Lang.Object code calls through this override, so it uses this class's
			// member lookups instead of the base enum's.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports this binding's Java class to the base runtime, which compares it with an
			// instance's class when choosing how to dispatch calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed counterpart of ThresholdClass. Both come from _members, so they always
			// describe the same binding.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, with transfer deciding ownership; GetObject uses this
		/// shape when it materialises a constant returned from Java.
		/// </summary>
		internal LicensePlateScannerConfigurationParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate.configuration']/class[@name='LicensePlateScannerConfigurationParams']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lio/lorvovo/sdk/ui/view/licenseplate/configuration/LicensePlateScannerConfigurationParams;", "")]
		public static unsafe global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Configuration.LicensePlateScannerConfigurationParams ValueOf (string p0)
		{
			// Converts p0 into a Java string local reference; the finally block below deletes it
			// whether or not the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A one-slot argument buffer on the stack, matching the single String parameter in
				// the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java's valueOf matches the exact constant name. A name that matches no constant
				// makes the Java side throw IllegalArgumentException, which reaches .NET as a Java
				// exception instead of a null return.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lio/lorvovo/sdk/ui/view/licenseplate/configuration/LicensePlateScannerConfigurationParams;", __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Configuration.LicensePlateScannerConfigurationParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs in finally so a throwing call does not leave the argument's local reference
				// behind; the result's reference was already handed off by TransferLocalRef.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate.configuration']/class[@name='LicensePlateScannerConfigurationParams']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lio/lorvovo/sdk/ui/view/licenseplate/configuration/LicensePlateScannerConfigurationParams;", "")]
		public static unsafe global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Configuration.LicensePlateScannerConfigurationParams[] Values ()
		{
			// Signature with no parameters, returning an array of this enum type.
			const string __id = "values.()[Lio/lorvovo/sdk/ui/view/licenseplate/configuration/LicensePlateScannerConfigurationParams;";
			try {
				// Calls the static values() method. Java returns a fresh array on each call, so
				// the managed array can be changed without affecting other callers.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray copies each element into a managed wrapper of the given element type
				// and releases the array's local reference. The cast is needed because GetArray
				// returns System.Array.
				return (global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Configuration.LicensePlateScannerConfigurationParams[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Configuration.LicensePlateScannerConfigurationParams));
			} finally {
			}
		}

	}
}
