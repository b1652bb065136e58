/*
 * Exposes the constants of a Java enum class to managed code over JNI. Each static property reads
 * one static field of that class and wraps the returned reference as a managed object. ValueOf and
 * Values call the enum's static valueOf and values methods. All lookups go through the shared
 * static _members table, which binds this type to the JNI class name, so the class must be
 * loadable in the Java runtime before any member is used.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace IO.Lorvovo.Mcscanner.Model {
	/// <summary>
	/// DoNotGenerateAcw=true tells the Android build not to generate a Java callable wrapper, so
	/// this type maps onto the existing Java class named here instead of a new one.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/mcscanner/model/McInfoBoxSubtype", DoNotGenerateAcw=true)]
	public sealed class McInfoBoxSubtype : global::Java.Lang.Enum {
		[global::Android.Runtime.Register ("McBoxAccident")]
		public static IO.Lorvovo.Mcscanner.Model.McInfoBoxSubtype McBoxAccident {
			get {
				// The lookup key is the field name followed by its JNI type signature, and both
				// must match the Java declaration. GetObjectValue yields a local reference, and
				// TransferLocalRef lets GetObject take ownership of it so the reference is
				// released after wrapping. Every read of the property performs a fresh JNI field
				// access.
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Mcscanner.Model.McInfoBoxSubtype> (_members.StaticFields.GetObjectValue ("McBoxAccident.Lio/lorvovo/mcscanner/model/McInfoBoxSubtype;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("McBoxAssignedToAccidentInsuranceDoctor")]
		public static IO.Lorvovo.Mcscanner.Model.McInfoBoxSubtype McBoxAssignedToAccidentInsuranceDoctor {
			get {
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Mcscanner.Model.McInfoBoxSubtype> (_members.StaticFields.GetObjectValue ("McBoxAssignedToAccidentInsuranceDoctor.Lio/lorvovo/mcscanner/model/McInfoBoxSubtype;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("McBoxFinalCertificate")]
		public static IO.Lorvovo.Mcscanner.Model.McInfoBoxSubtype McBoxFinalCertificate {
			get {
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Mcscanner.Model.McInfoBoxSubtype> (_members.StaticFields.GetObjectValue ("McBoxFinalCertificate.Lio/lorvovo/mcscanner/model/McInfoBoxSubtype;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("McBoxInitialCertificate")]
		public static IO.Lorvovo.Mcscanner.Model.McInfoBoxSubtype McBoxInitialCertificate {
			get {
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Mcscanner.Model.McInfoBoxSubtype> (_members.StaticFields.GetObjectValue ("McBoxInitialCertificate.Lio/lorvovo/mcscanner/model/McInfoBoxSubtype;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("McBoxInsuredPayCase")]
		public static IO.Lorvovo.Mcscanner.Model.McInfoBoxSubtype McBoxInsuredPayCase {
			get {
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Mcscanner.Model.McInfoBoxSubtype> (_members.StaticFields.GetObjectValue ("McBoxInsuredPayCase.Lio/lorvovo/mcscanner/model/McInfoBoxSubtype;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("McBoxPatientInfo")]
		public static IO.Lorvovo.Mcscanner.Model.McInfoBoxSubtype McBoxPatientInfo {
			get {
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Mcscanner.Model.McInfoBoxSubtype> (_members.StaticFields.GetObjectValue ("McBoxPatientInfo.Lio/lorvovo/mcscanner/model/McInfoBoxSubtype;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("McBoxRenewedCertificate")]
		public static IO.Lorvovo.Mcscanner.Model.McInfoBoxSubtype McBoxRenewedCertificate {
			get {
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Mcscanner.Model.McInfoBoxSubtype> (_members.StaticFields.GetObjectValue ("McBoxRenewedCertificate.Lio/lorvovo/mcscanner/model/McInfoBoxSubtype;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("McBoxRequiresCare")]
		public static IO.Lorvovo.Mcscanner.Model.McInfoBoxSubtype McBoxRequiresCare {
			get {
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Mcscanner.Model.McInfoBoxSubtype> (_members.StaticFields.GetObjectValue ("McBoxRequiresCare.Lio/lorvovo/mcscanner/model/McInfoBoxSubtype;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("McBoxUnknown")]
		public static IO.Lorvovo.Mcscanner.Model.McInfoBoxSubtype McBoxUnknown {
			get {
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Mcscanner.Model.McInfoBoxSubtype> (_members.StaticFields.GetObjectValue ("McBoxUnknown.Lio/lorvovo/mcscanner/model/McInfoBoxSubtype;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("McBoxWorkAccident")]
		public static IO.Lorvovo.Mcscanner.Model.McInfoBoxSubtype McBoxWorkAccident {
			get {
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Mcscanner.Model.McInfoBoxSubtype> (_members.StaticFields.GetObjectValue ("McBoxWorkAccident.Lio/lorvovo/mcscanner/model/McInfoBoxSubtype;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the inherited class_ref so code using this type gets the JNI class handle of this
		/// enum rather than that of the base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning the shared table lets base-class machinery resolve fields and methods
			// against this class instead of Java.Lang.Enum.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports this enum's JNI class as the threshold class, which the binding base class
			// compares against when choosing how to dispatch calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed counterpart of ThresholdClass; both must describe the same type for
			// dispatch decisions to agree.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime when wrapping an existing Java reference; transfer states whether
		/// the wrapper takes over ownership of that handle.
		/// </summary>
		internal McInfoBoxSubtype (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once during type initialization and shared by every member, so a wrong class name
		/// here breaks every lookup in the type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/mcscanner/model/McInfoBoxSubtype", typeof (McInfoBoxSubtype));

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lio/lorvovo/mcscanner/model/McInfoBoxSubtype;", "")]
		public static unsafe global::IO.Lorvovo.Mcscanner.Model.McInfoBoxSubtype ValueOf (string p0)
		{
			// NewString creates a JNI local reference that this method owns, which is why the
			// finally block deletes it even when the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One stack slot holds the single string argument; the pointer is only valid until
				// this method returns, which covers the synchronous call below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The Java enum valueOf throws for a name matching no constant, and that surfaces
				// here as an exception. Only exact constant names such as McBoxUnknown resolve.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lio/lorvovo/mcscanner/model/McInfoBoxSubtype;", __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mcscanner.Model.McInfoBoxSubtype> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lio/lorvovo/mcscanner/model/McInfoBoxSubtype;", "")]
		public static unsafe global::IO.Lorvovo.Mcscanner.Model.McInfoBoxSubtype[] Values ()
		{
			// The null argument pointer matches the empty parameter list. values returns a fresh
			// Java array, and GetArray converts it into a managed array of wrappers while
			// TransferLocalRef releases the array's local reference.
			return (global::IO.Lorvovo.Mcscanner.Model.McInfoBoxSubtype[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lio/lorvovo/mcscanner/model/McInfoBoxSubtype;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Lorvovo.Mcscanner.Model.McInfoBoxSubtype));
		}

	}
}
