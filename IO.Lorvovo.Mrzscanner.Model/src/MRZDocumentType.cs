/*
 * Exposes the Java enum of document kinds to C#. Each static property fetches the Java constant of
 * the same name through a static field lookup and wraps it, and ValueOf and Values call the enum's
 * static methods, so every use is a JNI call. Nothing in this class picks a default; Undefined is
 * an ordinary constant like the rest.
 */
using System;

using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Android.Widget;

namespace IO.Lorvovo.Mrzscanner.Model {
	/// <summary>
	/// Binds this type to the Java enum class by its JNI name, using that existing Java class
	/// rather than a new Java wrapper class.
	/// </summary>
	[Register ("io/lorvovo/mrzscanner/model/MRZDocumentType", DoNotGenerateAcw=true)]
	public sealed class MRZDocumentType : global::Java.Lang.Enum {
		/// <summary>
		/// The table the static field and method lookups below resolve through, keyed by name and
		/// JNI signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/mrzscanner/model/MRZDocumentType", typeof (MRZDocumentType));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap constants read from Java; there is no public way to create a
		/// value.
		/// </summary>
		internal MRZDocumentType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The constant getters wrap the Java object held in the static field of the same name. The
		/// result takes over the local reference from the field read.
		/// </summary>
		[Register ("IDCard")]
		public static IO.Lorvovo.Mrzscanner.Model.MRZDocumentType IDCard {
			get { return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZDocumentType> (_members.StaticFields.GetObjectValue ("IDCard.Lio/lorvovo/mrzscanner/model/MRZDocumentType;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}

		[Register ("Passport")]
		public static IO.Lorvovo.Mrzscanner.Model.MRZDocumentType Passport {
			get { return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZDocumentType> (_members.StaticFields.GetObjectValue ("Passport.Lio/lorvovo/mrzscanner/model/MRZDocumentType;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}

		[Register ("SwissDriverLicense")]
		public static IO.Lorvovo.Mrzscanner.Model.MRZDocumentType SwissDriverLicense {
			get { return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZDocumentType> (_members.StaticFields.GetObjectValue ("SwissDriverLicense.Lio/lorvovo/mrzscanner/model/MRZDocumentType;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}

		[Register ("TravelDocument")]
		public static IO.Lorvovo.Mrzscanner.Model.MRZDocumentType TravelDocument {
			get { return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZDocumentType> (_members.StaticFields.GetObjectValue ("TravelDocument.Lio/lorvovo/mrzscanner/model/MRZDocumentType;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}

		[Register ("Undefined")]
		public static IO.Lorvovo.Mrzscanner.Model.MRZDocumentType Undefined {
			get { return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZDocumentType> (_members.StaticFields.GetObjectValue ("Undefined.Lio/lorvovo/mrzscanner/model/MRZDocumentType;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}

		[Register ("Visa")]
		public static IO.Lorvovo.Mrzscanner.Model.MRZDocumentType Visa {
			get { return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZDocumentType> (_members.StaticFields.GetObjectValue ("Visa.Lio/lorvovo/mrzscanner/model/MRZDocumentType;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}

		/// <summary>
		/// Maps a Java constant name to its value, for example "Visa" to Visa. The match is exact
		/// and case-sensitive, and an unknown name makes the Java method throw.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lio/lorvovo/mrzscanner/model/MRZDocumentType;", "")]
		public static unsafe IO.Lorvovo.Mrzscanner.Model.MRZDocumentType ValueOf (string? p0)
		{
			// The Java string is freed in the finally block, after the lookup succeeds or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lio/lorvovo/mrzscanner/model/MRZDocumentType;", __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZDocumentType> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Gives all document kinds in declaration order, as a new managed array converted from the
		/// Java array. Editing that array leaves the enum itself unchanged.
		/// </summary>
		[Register ("values", "()[Lio/lorvovo/mrzscanner/model/MRZDocumentType;", "")]
		public static unsafe IO.Lorvovo.Mrzscanner.Model.MRZDocumentType?[]? Values ()
		{
			return (IO.Lorvovo.Mrzscanner.Model.MRZDocumentType?[]?) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lio/lorvovo/mrzscanner/model/MRZDocumentType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (IO.Lorvovo.Mrzscanner.Model.MRZDocumentType));
		}
	}
}
