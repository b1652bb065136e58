/*
 * Wraps a Java enum whose constants name the configuration options of the medical certificate
 * recognizer screen. Each static property returns a Java constant, and Key returns the string the
 * Java side attaches to it. ValueOf and Values reach the Java enum's own lookup methods. No
 * managed state is cached: every property read, Key call, ValueOf and Values goes through JNI
 * using the shared _members table. Callers pick a constant here, read its Key, or turn a Java
 * constant name back into a wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.MC.Configuration {

	/// <summary>
	/// <para>Enum for showing all possible configuration constants for medical certificate recognizer. </para>
	/// </summary>
	/// <java-name>
	/// io/lorvovo/sdk/ui/view/mc/configuration/MedicalCertificateRecognizerConfigurationParams
	/// </java-name>
	[global::Android.Runtime.Register("io/lorvovo/sdk/ui/view/mc/configuration/MedicalCertificateRecognizerConfigurationParams", DoNotGenerateAcw = true)]
	public sealed class MedicalCertificateRecognizerConfigurationParams : global::Java.Lang.Enum {


		/// <java-name>
		/// CAMERA_MODULE
		/// </java-name>
		[global::Android.Runtime.Register("CAMERA_MODULE")]
		public static global::IO.Lorvovo.Sdk.UI.View.MC.Configuration.MedicalCertificateRecognizerConfigurationParams CameraModule {
			get {
				// The lookup string joins the Java field name and its JNI type descriptor with a
				// dot. Both must match the Java enum exactly, because a mismatch fails only at run
				// time when the field is resolved.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.MC.Configuration.MedicalCertificateRecognizerConfigurationParams>(_members.StaticFields.GetObjectValue("CAMERA_MODULE.Lio/lorvovo/sdk/ui/view/mc/configuration/MedicalCertificateRecognizerConfigurationParams;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}


		/// <java-name>
		/// CAMERA_PREVIEW_MODE
		/// </java-name>
		[global::Android.Runtime.Register("CAMERA_PREVIEW_MODE")]
		public static global::IO.Lorvovo.Sdk.UI.View.MC.Configuration.MedicalCertificateRecognizerConfigurationParams CameraPreviewMode {
			get {
				// Nothing is cached on the managed side. Each get performs a JNI static-field read
				// and hands the local reference to GetObject with TransferLocalRef, so the wrapper
				// owns that reference and releases it.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.MC.Configuration.MedicalCertificateRecognizerConfigurationParams>(_members.StaticFields.GetObjectValue("CAMERA_PREVIEW_MODE.Lio/lorvovo/sdk/ui/view/mc/configuration/MedicalCertificateRecognizerConfigurationParams;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}


		/// <java-name>
		/// CANCEL_BUTTON_TITLE
		/// </java-name>
		[global::Android.Runtime.Register("CANCEL_BUTTON_TITLE")]
		public static global::IO.Lorvovo.Sdk.UI.View.MC.Configuration.MedicalCertificateRecognizerConfigurationParams CancelButtonTitle {
			get {
				// The result is a Java enum instance. ValueOf("CANCEL_BUTTON_TITLE") resolves to
				// this same Java constant, and Values() includes it.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.MC.Configuration.MedicalCertificateRecognizerConfigurationParams>(_members.StaticFields.GetObjectValue("CANCEL_BUTTON_TITLE.Lio/lorvovo/sdk/ui/view/mc/configuration/MedicalCertificateRecognizerConfigurationParams;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}


		/// <java-name>
		/// ENABLE_CAMERA_BUTTON_TITLE
		/// </java-name>
		[global::Android.Runtime.Register("ENABLE_CAMERA_BUTTON_TITLE")]
		public static global::IO.Lorvovo.Sdk.UI.View.MC.Configuration.MedicalCertificateRecognizerConfigurationParams EnableCameraButtonTitle {
			get {
				// The Java name inside the lookup string has to stay in step with the Register
				// attribute above. Renaming only the C# property is harmless, because neither
				// string uses it.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.MC.Configuration.MedicalCertificateRecognizerConfigurationParams>(_members.StaticFields.GetObjectValue("ENABLE_CAMERA_BUTTON_TITLE.Lio/lorvovo/sdk/ui/view/mc/configuration/MedicalCertificateRecognizerConfigurationParams;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}


		/// <java-name>
		/// ENABLE_CAMERA_EXPLANATION_TEXT
		/// </java-name>
		[global::Android.Runtime.Register("ENABLE_CAMERA_EXPLANATION_TEXT")]
		public static global::IO.Lorvovo.Sdk.UI.View.MC.Configuration.MedicalCertificateRecognizerConfigurationParams EnableCameraExplanationText {
			get {
				// This uses the same static-field read as the other constants; only the Java field
				// name in the key differs.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.MC.Configuration.MedicalCertificateRecognizerConfigurationParams>(_members.StaticFields.GetObjectValue("ENABLE_CAMERA_EXPLANATION_TEXT.Lio/lorvovo/sdk/ui/view/mc/configuration/MedicalCertificateRecognizerConfigurationParams;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}


		/// <java-name>
		/// ERROR_DIALOG_ACCENT_COLOR
		/// </java-name>
		[global::Android.Runtime.Register("ERROR_DIALOG_ACCENT_COLOR")]
		public static global::IO.Lorvovo.Sdk.UI.View.MC.Configuration.MedicalCertificateRecognizerConfigurationParams ErrorDialogAccentColor {
			get {
				// Each read yields a wrapper around the Java constant. Compare constants by their
				// Java identity or Key, not by assuming the same managed object comes back on
				// every read.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.MC.Configuration.MedicalCertificateRecognizerConfigurationParams>(_members.StaticFields.GetObjectValue("ERROR_DIALOG_ACCENT_COLOR.Lio/lorvovo/sdk/ui/view/mc/configuration/MedicalCertificateRecognizerConfigurationParams;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}


		/// <java-name>
		/// ERROR_DIALOG_MESSAGE
		/// </java-name>
		[global::Android.Runtime.Register("ERROR_DIALOG_MESSAGE")]
		public static global::IO.Lorvovo.Sdk.UI.View.MC.Configuration.MedicalCertificateRecognizerConfigurationParams ErrorDialogMessage {
			get {
				// The Java field name here is the text ValueOf expects. The C# name
				// ErrorDialogMessage would not be accepted there.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.MC.Configuration.MedicalCertificateRecognizerConfigurationParams>(_members.StaticFields.GetObjectValue("ERROR_DIALOG_MESSAGE.Lio/lorvovo/sdk/ui/view/mc/configuration/MedicalCertificateRecognizerConfigurationParams;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}


		/// <java-name>
		/// ERROR_DIALOG_OK_BUTTON
		/// </java-name>
		[global::Android.Runtime.Register("ERROR_DIALOG_OK_BUTTON")]
		public static global::IO.Lorvovo.Sdk.UI.View.MC.Configuration.MedicalCertificateRecognizerConfigurationParams ErrorDialogOkButton {
			get {
				// This reads the Java constant ERROR_DIALOG_OK_BUTTON, which is a separate
				// constant from ERROR_DIALOG_OK_BUTTON_FILLED below, even though the two names
				// share a prefix.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.MC.Configuration.MedicalCertificateRecognizerConfigurationParams>(_members.StaticFields.GetObjectValue("ERROR_DIALOG_OK_BUTTON.Lio/lorvovo/sdk/ui/view/mc/configuration/MedicalCertificateRecognizerConfigurationParams;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}


		/// <java-name>
		/// ERROR_DIALOG_OK_BUTTON_FILLED
		/// </java-name>
		[global::Android.Runtime.Register("ERROR_DIALOG_OK_BUTTON_FILLED")]
		public static global::IO.Lorvovo.Sdk.UI.View.MC.Configuration.MedicalCertificateRecognizerConfigurationParams ErrorDialogOkButtonFilled {
			get {
				// The lookup key has to carry the full constant name. A field name that is only a
				// prefix of another constant's name does not match it.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.MC.Configuration.MedicalCertificateRecognizerConfigurationParams>(_members.StaticFields.GetObjectValue("ERROR_DIALOG_OK_BUTTON_FILLED.Lio/lorvovo/sdk/ui/view/mc/configuration/MedicalCertificateRecognizerConfigurationParams;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}


		/// <java-name>
		/// ERROR_DIALOG_OK_BUTTON_FILLED_TEXT_COLOR
		/// </java-name>
		[global::Android.Runtime.Register("ERROR_DIALOG_OK_BUTTON_FILLED_TEXT_COLOR")]
		public static global::IO.Lorvovo.Sdk.UI.View.MC.Configuration.MedicalCertificateRecognizerConfigurationParams ErrorDialogOkButtonFilledTextColor {
			get {
				// A constant missing from the Java enum makes the static-field lookup throw at
				// this call, not when the class loads.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.MC.Configuration.MedicalCertificateRecognizerConfigurationParams>(_members.StaticFields.GetObjectValue("ERROR_DIALOG_OK_BUTTON_FILLED_TEXT_COLOR.Lio/lorvovo/sdk/ui/view/mc/configuration/MedicalCertificateRecognizerConfigurationParams;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}


		/// <java-name>
		/// ERROR_DIALOG_TITLE
		/// </java-name>
		[global::Android.Runtime.Register("ERROR_DIALOG_TITLE")]
		public static global::IO.Lorvovo.Sdk.UI.View.MC.Configuration.MedicalCertificateRecognizerConfigurationParams ErrorDialogTitle {
			get {
				// This performs the same JNI static-field read and reference transfer as
				// CameraModule.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.MC.Configuration.MedicalCertificateRecognizerConfigurationParams>(_members.StaticFields.GetObjectValue("ERROR_DIALOG_TITLE.Lio/lorvovo/sdk/ui/view/mc/configuration/MedicalCertificateRecognizerConfigurationParams;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}


		/// <java-name>
		/// FLASH_ENABLED
		/// </java-name>
		[global::Android.Runtime.Register("FLASH_ENABLED")]
		public static global::IO.Lorvovo.Sdk.UI.View.MC.Configuration.MedicalCertificateRecognizerConfigurationParams FlashEnabled {
			get {
				// The local reference returned by GetObjectValue is released through GetObject's
				// TransferLocalRef, so repeated reads in a loop do not pile up local references.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.MC.Configuration.MedicalCertificateRecognizerConfigurationParams>(_members.StaticFields.GetObjectValue("FLASH_ENABLED.Lio/lorvovo/sdk/ui/view/mc/configuration/MedicalCertificateRecognizerConfigurationParams;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}


		/// <java-name>
		/// ORIENTATION_LOCK_MODE
		/// </java-name>
		[global::Android.Runtime.Register("ORIENTATION_LOCK_MODE")]
		public static global::IO.Lorvovo.Sdk.UI.View.MC.Configuration.MedicalCertificateRecognizerConfigurationParams OrientationLockMode {
			get {
				// The value is only a key constant; any orientation setting tied to it lives
				// elsewhere, not in this enum wrapper.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.MC.Configuration.MedicalCertificateRecognizerConfigurationParams>(_members.StaticFields.GetObjectValue("ORIENTATION_LOCK_MODE.Lio/lorvovo/sdk/ui/view/mc/configuration/MedicalCertificateRecognizerConfigurationParams;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}


		/// <java-name>
		/// RECOGNISE_PATIENT_INFO
		/// </java-name>
		[global::Android.Runtime.Register("RECOGNISE_PATIENT_INFO")]
		public static global::IO.Lorvovo.Sdk.UI.View.MC.Configuration.MedicalCertificateRecognizerConfigurationParams RecognisePatientInfo {
			get {
				// The Java constant name here is spelled RECOGNISE, and that exact spelling is
				// what ValueOf and the field lookup require.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.MC.Configuration.MedicalCertificateRecognizerConfigurationParams>(_members.StaticFields.GetObjectValue("RECOGNISE_PATIENT_INFO.Lio/lorvovo/sdk/ui/view/mc/configuration/MedicalCertificateRecognizerConfigurationParams;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}


		/// <java-name>
		/// RETURN_CROPPED_DOCUMENT_IMAGE
		/// </java-name>
		[global::Android.Runtime.Register("RETURN_CROPPED_DOCUMENT_IMAGE")]
		public static global::IO.Lorvovo.Sdk.UI.View.MC.Configuration.MedicalCertificateRecognizerConfigurationParams ReturnCroppedDocumentImage {
			get {
				// This follows the same read pattern as the other constants; the returned wrapper
				// exposes Key for the Java-side key string.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.MC.Configuration.MedicalCertificateRecognizerConfigurationParams>(_members.StaticFields.GetObjectValue("RETURN_CROPPED_DOCUMENT_IMAGE.Lio/lorvovo/sdk/ui/view/mc/configuration/MedicalCertificateRecognizerConfigurationParams;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}


		/// <java-name>
		/// TOP_BAR_BACKGROUND_COLOR
		/// </java-name>
		[global::Android.Runtime.Register("TOP_BAR_BACKGROUND_COLOR")]
		public static global::IO.Lorvovo.Sdk.UI.View.MC.Configuration.MedicalCertificateRecognizerConfigurationParams TopBarBackgroundColor {
			get {
				// Like every constant here, the wrapper is resolved freshly through _members on
				// each access.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.MC.Configuration.MedicalCertificateRecognizerConfigurationParams>(_members.StaticFields.GetObjectValue("TOP_BAR_BACKGROUND_COLOR.Lio/lorvovo/sdk/ui/view/mc/configuration/MedicalCertificateRecognizerConfigurationParams;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}


		/// <java-name>
		/// TOP_BAR_BUTTONS_COLOR
		/// </java-name>
		[global::Android.Runtime.Register("TOP_BAR_BUTTONS_COLOR")]
		public static global::IO.Lorvovo.Sdk.UI.View.MC.Configuration.MedicalCertificateRecognizerConfigurationParams TopBarButtonsColor {
			get {
				// Both the field name and the descriptor must match the Java enum exactly for the
				// lookup to succeed.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.MC.Configuration.MedicalCertificateRecognizerConfigurationParams>(_members.StaticFields.GetObjectValue("TOP_BAR_BUTTONS_COLOR.Lio/lorvovo/sdk/ui/view/mc/configuration/MedicalCertificateRecognizerConfigurationParams;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}


		/// <java-name>
		/// TOP_BAR_BUTTONS_INACTIVE_COLOR
		/// </java-name>
		[global::Android.Runtime.Register("TOP_BAR_BUTTONS_INACTIVE_COLOR")]
		public static global::IO.Lorvovo.Sdk.UI.View.MC.Configuration.MedicalCertificateRecognizerConfigurationParams TopBarButtonsInactiveColor {
			get {
				// This reads the Java constant TOP_BAR_BUTTONS_INACTIVE_COLOR, a separate entry
				// from TOP_BAR_BUTTONS_COLOR above.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.MC.Configuration.MedicalCertificateRecognizerConfigurationParams>(_members.StaticFields.GetObjectValue("TOP_BAR_BUTTONS_INACTIVE_COLOR.Lio/lorvovo/sdk/ui/view/mc/configuration/MedicalCertificateRecognizerConfigurationParams;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}


		/// <java-name>
		/// USER_GUIDANCE_BACKGROUND_COLOR
		/// </java-name>
		[global::Android.Runtime.Register("USER_GUIDANCE_BACKGROUND_COLOR")]
		public static global::IO.Lorvovo.Sdk.UI.View.MC.Configuration.MedicalCertificateRecognizerConfigurationParams UserGuidanceBackgroundColor {
			get {
				// This performs a static-field read followed by a wrapper transfer, the same as
				// the neighbouring constants.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.MC.Configuration.MedicalCertificateRecognizerConfigurationParams>(_members.StaticFields.GetObjectValue("USER_GUIDANCE_BACKGROUND_COLOR.Lio/lorvovo/sdk/ui/view/mc/configuration/MedicalCertificateRecognizerConfigurationParams;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}


		/// <java-name>
		/// USER_GUIDANCE_STRING_VALUES
		/// </java-name>
		[global::Android.Runtime.Register("USER_GUIDANCE_STRING_VALUES")]
		public static global::IO.Lorvovo.Sdk.UI.View.MC.Configuration.MedicalCertificateRecognizerConfigurationParams UserGuidanceStringValues {
			get {
				// This constant is a key like the others. The four guidance texts are carried by
				// MedicalCertificateUserGuidanceStrings, not by this enum.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.MC.Configuration.MedicalCertificateRecognizerConfigurationParams>(_members.StaticFields.GetObjectValue("USER_GUIDANCE_STRING_VALUES.Lio/lorvovo/sdk/ui/view/mc/configuration/MedicalCertificateRecognizerConfigurationParams;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}


		/// <java-name>
		/// USER_GUIDANCE_TEXT_COLOR
		/// </java-name>
		[global::Android.Runtime.Register("USER_GUIDANCE_TEXT_COLOR")]
		public static global::IO.Lorvovo.Sdk.UI.View.MC.Configuration.MedicalCertificateRecognizerConfigurationParams UserGuidanceTextColor {
			get {
				// This is the same lookup pattern; only the Java field name differs.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.MC.Configuration.MedicalCertificateRecognizerConfigurationParams>(_members.StaticFields.GetObjectValue("USER_GUIDANCE_TEXT_COLOR.Lio/lorvovo/sdk/ui/view/mc/configuration/MedicalCertificateRecognizerConfigurationParams;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}


		/// <java-name>
		/// USE_BUTTONS_ALL_CAPS
		/// </java-name>
		[global::Android.Runtime.Register("USE_BUTTONS_ALL_CAPS")]
		public static global::IO.Lorvovo.Sdk.UI.View.MC.Configuration.MedicalCertificateRecognizerConfigurationParams UseButtonsAllCaps {
			get {
				// This is the last constant in declaration order here. Values() reports the Java
				// enum's own declaration order, which need not follow the order in this class.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.MC.Configuration.MedicalCertificateRecognizerConfigurationParams>(_members.StaticFields.GetObjectValue("USE_BUTTONS_ALL_CAPS.Lio/lorvovo/sdk/ui/view/mc/configuration/MedicalCertificateRecognizerConfigurationParams;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the peer-member table for the Java enum class. Every static-field read, Key call,
		/// ValueOf and Values call in this class resolves through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/mc/configuration/MedicalCertificateRecognizerConfigurationParams", typeof (MedicalCertificateRecognizerConfigurationParams));

		/// <summary>
		/// Returns the raw JNI class handle taken from _members. The handle belongs to the peer
		/// type, so callers must not delete it.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared table, so inherited members resolve against this Java class instead
		/// of the base enum class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns this class's handle as the threshold, which marks the point in the hierarchy
		/// where method lookup stops.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Pairs with ThresholdClass by returning the managed type registered in _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts an existing Java enum reference. This is the route GetObject takes when it wraps
		/// the constants returned by the properties above.
		/// </summary>
		internal MedicalCertificateRecognizerConfigurationParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// <para>Gets the key of the current configuration param. </para>
		/// </summary>
		/// <returns>
		///   <para>The key code of the configuration param. </para>
		/// </returns>
		/// <java-name>
		/// getKey
		/// </java-name>
		public unsafe string Key {
			[global::Android.Runtime.Register ("getKey", "()Ljava/lang/String;", "")]
			get {
				// Calls getKey nonvirtually on this Java object. JNIEnv.GetString turns the Java
				// string into a C# string and, with TransferLocalRef, releases the local
				// reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getKey.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// valueOf
		/// </java-name>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lio/lorvovo/sdk/ui/view/mc/configuration/MedicalCertificateRecognizerConfigurationParams;", "")]
		public static unsafe global::IO.Lorvovo.Sdk.UI.View.MC.Configuration.MedicalCertificateRecognizerConfigurationParams ValueOf (string p0)
		{
			// The argument is copied into a new Java string whose local reference this method
			// owns. The finally block releases it whether or not the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A single stack slot carries the one argument. It lives only for this call, so no
				// heap array is needed.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java enum valueOf matches the constant name exactly and is case-sensitive. For
				// example, "FLASH_ENABLED" returns the FlashEnabled constant, while "FlashEnabled"
				// or a Key string throws IllegalArgumentException on the Java side, and a null
				// name throws NullPointerException.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lio/lorvovo/sdk/ui/view/mc/configuration/MedicalCertificateRecognizerConfigurationParams;", __args);
				// Ownership of the result's local reference passes to the wrapper through
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.MC.Configuration.MedicalCertificateRecognizerConfigurationParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the argument string is zaldenia here. The result's reference was already
				// handed to the wrapper.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <java-name>
		/// values
		/// </java-name>
		[global::Android.Runtime.Register ("values", "()[Lio/lorvovo/sdk/ui/view/mc/configuration/MedicalCertificateRecognizerConfigurationParams;", "")]
		public static unsafe global::IO.Lorvovo.Sdk.UI.View.MC.Configuration.MedicalCertificateRecognizerConfigurationParams[] Values ()
		{
			// Java enum values() returns a new array on every call, so each call here produces a
			// fresh copy.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lio/lorvovo/sdk/ui/view/mc/configuration/MedicalCertificateRecognizerConfigurationParams;", null);
			// JNIEnv.GetArray builds a managed array of wrappers element by element and releases
			// the Java array's local reference. Writing into the managed array does not change the
			// enum.
			return (global::IO.Lorvovo.Sdk.UI.View.MC.Configuration.MedicalCertificateRecognizerConfigurationParams[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Lorvovo.Sdk.UI.View.MC.Configuration.MedicalCertificateRecognizerConfigurationParams));
		}
	}
}
