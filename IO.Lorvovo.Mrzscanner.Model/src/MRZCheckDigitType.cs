/*
 * Makes the Java enum of check-digit categories usable from C#. Each static property reads the
 * Java enum constant of the same name from the class's static fields and wraps it, while ValueOf
 * and Values call the enum's static methods. Nothing is kept on the managed side, so every access
 * crosses JNI. MRZCheckDigit accepts these values in one of its constructors, in its Type property
 * and in Copy.
 */
using System;

using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Android.Widget;

namespace IO.Lorvovo.Mrzscanner.Model {
	/// <summary>
	/// Because this derives from Java.Lang.Enum, the Java enum's Name() and Ordinal() are available
	/// on every constant.
	/// </summary>
	[Register ("io/lorvovo/mrzscanner/model/MRZCheckDigitType", DoNotGenerateAcw=true)]
	public sealed class MRZCheckDigitType : global::Java.Lang.Enum {
		/// <summary>
		/// Peer-member table for the Java enum class. The static field and method lookups below
		/// resolve through it by name and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/mrzscanner/model/MRZCheckDigitType", typeof (MRZCheckDigitType));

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
		/// Only the runtime creates instances, by wrapping constants that Java already holds, so C#
		/// code cannot make new constants.
		/// </summary>
		internal MRZCheckDigitType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Each constant getter reads one static field by name and signature. If that Java constant
		/// were renamed, only this getter would fail, and only when it is read.
		/// </summary>
		[Register ("MRZCheckDigitTypeDateOfBirth")]
		public static IO.Lorvovo.Mrzscanner.Model.MRZCheckDigitType MRZCheckDigitTypeDateOfBirth {
			get { return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZCheckDigitType> (_members.StaticFields.GetObjectValue ("MRZCheckDigitTypeDateOfBirth.Lio/lorvovo/mrzscanner/model/MRZCheckDigitType;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}

		[Register ("MRZCheckDigitTypeDocumentNumber")]
		public static IO.Lorvovo.Mrzscanner.Model.MRZCheckDigitType MRZCheckDigitTypeDocumentNumber {
			get { return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZCheckDigitType> (_members.StaticFields.GetObjectValue ("MRZCheckDigitTypeDocumentNumber.Lio/lorvovo/mrzscanner/model/MRZCheckDigitType;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}

		[Register ("MRZCheckDigitTypeExpirationDate")]
		public static IO.Lorvovo.Mrzscanner.Model.MRZCheckDigitType MRZCheckDigitTypeExpirationDate {
			get { return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZCheckDigitType> (_members.StaticFields.GetObjectValue ("MRZCheckDigitTypeExpirationDate.Lio/lorvovo/mrzscanner/model/MRZCheckDigitType;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}

		[Register ("MRZCheckDigitTypeGeneral")]
		public static IO.Lorvovo.Mrzscanner.Model.MRZCheckDigitType MRZCheckDigitTypeGeneral {
			get { return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZCheckDigitType> (_members.StaticFields.GetObjectValue ("MRZCheckDigitTypeGeneral.Lio/lorvovo/mrzscanner/model/MRZCheckDigitType;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}

		[Register ("MRZCheckDigitTypePersonalNumber")]
		public static IO.Lorvovo.Mrzscanner.Model.MRZCheckDigitType MRZCheckDigitTypePersonalNumber {
			get { return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZCheckDigitType> (_members.StaticFields.GetObjectValue ("MRZCheckDigitTypePersonalNumber.Lio/lorvovo/mrzscanner/model/MRZCheckDigitType;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}

		[Register ("MRZCheckDigitTypeUndefined")]
		public static IO.Lorvovo.Mrzscanner.Model.MRZCheckDigitType MRZCheckDigitTypeUndefined {
			get { return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZCheckDigitType> (_members.StaticFields.GetObjectValue ("MRZCheckDigitTypeUndefined.Lio/lorvovo/mrzscanner/model/MRZCheckDigitType;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}

		/// <summary>
		/// Returns the constant whose Java name equals p0 exactly, for example
		/// "MRZCheckDigitTypeGeneral". Case matters, and a name that matches no constant makes the
		/// Java method throw.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lio/lorvovo/mrzscanner/model/MRZCheckDigitType;", "")]
		public static unsafe IO.Lorvovo.Mrzscanner.Model.MRZCheckDigitType ValueOf (string? p0)
		{
			// The Java copy of the name is a local reference, freed in the finally block even when
			// the lookup throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lio/lorvovo/mrzscanner/model/MRZCheckDigitType;", __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZCheckDigitType> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Returns every constant in declaration order. GetArray converts the Java array into a new
		/// managed array of wrappers, so changing the array does not change the enum.
		/// </summary>
		[Register ("values", "()[Lio/lorvovo/mrzscanner/model/MRZCheckDigitType;", "")]
		public static unsafe IO.Lorvovo.Mrzscanner.Model.MRZCheckDigitType?[]? Values ()
		{
			return (IO.Lorvovo.Mrzscanner.Model.MRZCheckDigitType?[]?) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lio/lorvovo/mrzscanner/model/MRZCheckDigitType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (IO.Lorvovo.Mrzscanner.Model.MRZCheckDigitType));
		}
	}
}
