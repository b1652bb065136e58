/*
 * Wraps the Java enum io/lorvovo/mrzscanner/model/MRZFieldName, whose constants are the values
 * taken by MRZField's Name property and by its constructors. Each constant is a static, get-only
 * property that reads the Java static field of that name on every access and returns a managed
 * wrapper for it. ValueOf looks up a constant by its exact name through the Java enum's static
 * method, and Values lists the constants. Ordinal and name come from the Java.Lang.Enum base
 * class, so constants can be compared, ordered or turned back into text without any code in this
 * class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Mrzscanner.Model
{
	/// <summary>
	/// Maps this type to the existing Java enum class; DoNotGenerateAcw means no Java wrapper is
	/// produced, so the enum must already be present in the app's Java code.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/mrzscanner/model/MRZFieldName", DoNotGenerateAcw=true)]
	public sealed class MRZFieldName : global::Java.Lang.Enum {
		/// <summary>
		/// The cached class and member table for this enum; every constant getter and both static
		/// methods look up their Java member through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/mrzscanner/model/MRZFieldName", typeof (MRZFieldName));

		internal static new IntPtr class_ref {
			get {
				// Exposes the raw JNI class handle so other bindings can refer to this enum's Java
				// class.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns this enum's own table so that base-class member lookups resolve against
			// MRZFieldName.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Marks the Java class at this binding's level; it reads the same peer type as
			// class_ref.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed type paired with ThresholdClass; the two must describe the same class.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor, used by the runtime when wrapping constants that already exist in
		/// Java; managed code cannot create new constants.
		/// </summary>
		internal MRZFieldName (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.mrzscanner.model']/class[@name='MRZFieldName']/field[@name='DateOfBirth']"
		[Register ("DateOfBirth")]
		public static global::IO.Lorvovo.Mrzscanner.Model.MRZFieldName DateOfBirth {
			get {
				// Each read fetches the static field through JNI and wraps it. The property has no
				// setter because Java enum constants cannot be reassigned.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZFieldName>(_members.StaticFields.GetObjectValue ("DateOfBirth.Lio/lorvovo/mrzscanner/model/MRZFieldName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.mrzscanner.model']/class[@name='MRZFieldName']/field[@name='DateOfExpiry']"
		[Register ("DateOfExpiry")]
		public static global::IO.Lorvovo.Mrzscanner.Model.MRZFieldName DateOfExpiry {
			get {
				// Compare constants with Equals, which calls Java equals; for enum constants Java
				// equals is identity, so two wrappers of the same constant compare equal.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZFieldName>(_members.StaticFields.GetObjectValue ("DateOfExpiry.Lio/lorvovo/mrzscanner/model/MRZFieldName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.mrzscanner.model']/class[@name='MRZFieldName']/field[@name='DepartmentOfIssuance']"
		[Register ("DepartmentOfIssuance")]
		public static global::IO.Lorvovo.Mrzscanner.Model.MRZFieldName DepartmentOfIssuance {
			get {
				// The descriptor after the dot names the field's Java type; renaming the constant
				// in Java without changing this string makes the lookup fail at runtime.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZFieldName>(_members.StaticFields.GetObjectValue ("DepartmentOfIssuance.Lio/lorvovo/mrzscanner/model/MRZFieldName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.mrzscanner.model']/class[@name='MRZFieldName']/field[@name='DiscreetIssuingStateOrOrganization']"
		[Register ("DiscreetIssuingStateOrOrganization")]
		public static global::IO.Lorvovo.Mrzscanner.Model.MRZFieldName DiscreetIssuingStateOrOrganization {
			get {
				// The string passed here must match the Java constant's name exactly, spelling
				// included, because the field is looked up by that name.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZFieldName>(_members.StaticFields.GetObjectValue ("DiscreetIssuingStateOrOrganization.Lio/lorvovo/mrzscanner/model/MRZFieldName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.mrzscanner.model']/class[@name='MRZFieldName']/field[@name='DocumentCode']"
		[Register ("DocumentCode")]
		public static global::IO.Lorvovo.Mrzscanner.Model.MRZFieldName DocumentCode {
			get {
				// Calling Name() on the result gives "DocumentCode", which ValueOf maps back to
				// this same constant.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZFieldName>(_members.StaticFields.GetObjectValue ("DocumentCode.Lio/lorvovo/mrzscanner/model/MRZFieldName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.mrzscanner.model']/class[@name='MRZFieldName']/field[@name='FirstName']"
		[Register ("FirstName")]
		public static global::IO.Lorvovo.Mrzscanner.Model.MRZFieldName FirstName {
			get {
				// The returned local reference is owned by the wrapper through TransferLocalRef,
				// so repeated reads do not build up references.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZFieldName>(_members.StaticFields.GetObjectValue ("FirstName.Lio/lorvovo/mrzscanner/model/MRZFieldName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.mrzscanner.model']/class[@name='MRZFieldName']/field[@name='Gender']"
		[Register ("Gender")]
		public static global::IO.Lorvovo.Mrzscanner.Model.MRZFieldName Gender {
			get {
				// Ordinal() on this constant gives its position in the Java declaration, not its
				// position in this file.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZFieldName>(_members.StaticFields.GetObjectValue ("Gender.Lio/lorvovo/mrzscanner/model/MRZFieldName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.mrzscanner.model']/class[@name='MRZFieldName']/field[@name='IssuingStateOrOrganization']"
		[Register ("IssuingStateOrOrganization")]
		public static global::IO.Lorvovo.Mrzscanner.Model.MRZFieldName IssuingStateOrOrganization {
			get {
				// Getters here are independent of one another; reading one constant does not load
				// or cache the others on the managed side.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZFieldName>(_members.StaticFields.GetObjectValue ("IssuingStateOrOrganization.Lio/lorvovo/mrzscanner/model/MRZFieldName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.mrzscanner.model']/class[@name='MRZFieldName']/field[@name='KindOfDocument']"
		[Register ("KindOfDocument")]
		public static global::IO.Lorvovo.Mrzscanner.Model.MRZFieldName KindOfDocument {
			get {
				// Each access is a JNI call, so code that checks against this constant in a loop
				// can read it once into a local variable.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZFieldName>(_members.StaticFields.GetObjectValue ("KindOfDocument.Lio/lorvovo/mrzscanner/model/MRZFieldName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.mrzscanner.model']/class[@name='MRZFieldName']/field[@name='LanguageCode']"
		[Register ("LanguageCode")]
		public static global::IO.Lorvovo.Mrzscanner.Model.MRZFieldName LanguageCode {
			get {
				// Passing this constant to the single-argument MRZField constructor gives a new
				// field labelled with it.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZFieldName>(_members.StaticFields.GetObjectValue ("LanguageCode.Lio/lorvovo/mrzscanner/model/MRZFieldName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.mrzscanner.model']/class[@name='MRZFieldName']/field[@name='LastName']"
		[Register ("LastName")]
		public static global::IO.Lorvovo.Mrzscanner.Model.MRZFieldName LastName {
			get {
				// Lookup uses the field name "LastName"; ValueOf("LastName") reaches the same Java
				// constant by a different route.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZFieldName>(_members.StaticFields.GetObjectValue ("LastName.Lio/lorvovo/mrzscanner/model/MRZFieldName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.mrzscanner.model']/class[@name='MRZFieldName']/field[@name='Nationality']"
		[Register ("Nationality")]
		public static global::IO.Lorvovo.Mrzscanner.Model.MRZFieldName Nationality {
			get {
				// The getter fails at runtime if the Java enum has no static field with this name
				// and descriptor.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZFieldName>(_members.StaticFields.GetObjectValue ("Nationality.Lio/lorvovo/mrzscanner/model/MRZFieldName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.mrzscanner.model']/class[@name='MRZFieldName']/field[@name='Optional1']"
		[Register ("Optional1")]
		public static global::IO.Lorvovo.Mrzscanner.Model.MRZFieldName Optional1 {
			get {
				// Optional1 and Optional2 are separate Java constants: Equals between them is
				// false, and their ordinals differ.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZFieldName>(_members.StaticFields.GetObjectValue ("Optional1.Lio/lorvovo/mrzscanner/model/MRZFieldName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.mrzscanner.model']/class[@name='MRZFieldName']/field[@name='Optional2']"
		[Register ("Optional2")]
		public static global::IO.Lorvovo.Mrzscanner.Model.MRZFieldName Optional2 {
			get {
				// Read on demand like the others; the value never changes because the Java field
				// is a constant.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZFieldName>(_members.StaticFields.GetObjectValue ("Optional2.Lio/lorvovo/mrzscanner/model/MRZFieldName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.mrzscanner.model']/class[@name='MRZFieldName']/field[@name='PINCode']"
		[Register ("PINCode")]
		public static global::IO.Lorvovo.Mrzscanner.Model.MRZFieldName PINCode {
			get {
				// The name used here is "PINCode", with this capitalization; ValueOf needs the
				// same spelling.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZFieldName>(_members.StaticFields.GetObjectValue ("PINCode.Lio/lorvovo/mrzscanner/model/MRZFieldName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.mrzscanner.model']/class[@name='MRZFieldName']/field[@name='PersonalNumber']"
		[Register ("PersonalNumber")]
		public static global::IO.Lorvovo.Mrzscanner.Model.MRZFieldName PersonalNumber {
			get {
				// Like every other constant, the result can be stored in MRZField.Name, which
				// writes it into the Java field.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZFieldName>(_members.StaticFields.GetObjectValue ("PersonalNumber.Lio/lorvovo/mrzscanner/model/MRZFieldName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.mrzscanner.model']/class[@name='MRZFieldName']/field[@name='TravelDocType']"
		[Register ("TravelDocType")]
		public static global::IO.Lorvovo.Mrzscanner.Model.MRZFieldName TravelDocType {
			get {
				// Name() returns "TravelDocType" for this constant, so logging Name() shows the
				// Java constant name, not a display label.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZFieldName>(_members.StaticFields.GetObjectValue ("TravelDocType.Lio/lorvovo/mrzscanner/model/MRZFieldName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.mrzscanner.model']/class[@name='MRZFieldName']/field[@name='Unknown']"
		[Register ("Unknown")]
		public static global::IO.Lorvovo.Mrzscanner.Model.MRZFieldName Unknown {
			get {
				// This is an ordinary enum constant; nothing in this class treats it differently
				// from the others.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZFieldName>(_members.StaticFields.GetObjectValue ("Unknown.Lio/lorvovo/mrzscanner/model/MRZFieldName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='io.lorvovo.mrzscanner.model']/class[@name='MRZFieldName']/field[@name='VersionNumber']"
		[Register ("VersionNumber")]
		public static global::IO.Lorvovo.Mrzscanner.Model.MRZFieldName VersionNumber {
			get {
				// The field string joins the constant's name and the enum's descriptor, the same
				// pattern as every getter above.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZFieldName>(_members.StaticFields.GetObjectValue ("VersionNumber.Lio/lorvovo/mrzscanner/model/MRZFieldName;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.mrzscanner.model']/class[@name='MRZFieldName']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lio/lorvovo/mrzscanner/model/MRZFieldName;", "")]
		public static unsafe global::IO.Lorvovo.Mrzscanner.Model.MRZFieldName ValueOf (string p0)
		{
			// Looks up a constant by its exact name. Java's Enum.valueOf throws
			// IllegalArgumentException for a name that matches no constant, for example "lastname"
			// instead of "LastName".
			const string __id = "valueOf.(Ljava/lang/String;)Lio/lorvovo/mrzscanner/model/MRZFieldName;";
			// The name is passed to Java as a new Java string; its local reference is released in
			// the finally block below.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Static call: no instance is involved, so the id is used only to find the method
				// on the class.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZFieldName> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleted even when valueOf throws, so a failed lookup does not leak the temporary
				// string reference.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.mrzscanner.model']/class[@name='MRZFieldName']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lio/lorvovo/mrzscanner/model/MRZFieldName;", "")]
		public static unsafe global::IO.Lorvovo.Mrzscanner.Model.MRZFieldName[] Values ()
		{
			// Java's values() returns a new array on each call in declaration order, so changing
			// the returned array does not affect later calls.
			const string __id = "values.()[Lio/lorvovo/mrzscanner/model/MRZFieldName;";

			// GetArray turns the Java array into a managed MRZFieldName[] with one wrapper per
			// element and takes over the array's local reference; the cast is needed because
			// GetArray's result is untyped.
			return (global::IO.Lorvovo.Mrzscanner.Model.MRZFieldName[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::IO.Lorvovo.Mrzscanner.Model.MRZFieldName));
		}
	}
}
