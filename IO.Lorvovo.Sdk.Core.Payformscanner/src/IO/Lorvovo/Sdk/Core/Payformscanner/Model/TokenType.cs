/*
 * Wraps a Java enum of payform token types. Each static property reads its Java constant from the
 * matching static field on every access, and ValueOf and Values forward to the enum's static
 * lookups. Instances come only from existing Java references through the internal constructor, so
 * no new constant can be made from .NET. Two reads of the same property refer to the same Java
 * constant.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Core.Payformscanner.Model {

	/// <summary>
	/// <para>Payform token type</para>
	/// </summary>
	/// <java-name>
	/// io/lorvovo/sdk/core/payformscanner/model/TokenType
	/// </java-name>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/core/payformscanner/model/TokenType", DoNotGenerateAcw=true)]
	public sealed class TokenType : global::Java.Lang.Enum {

		/// <java-name>
		/// AMOUNT
		/// </java-name>
		[Register ("AMOUNT")]
		public static global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.TokenType Amount {
			get {
				// Reads the static AMOUNT field on each access rather than caching it; every other
				// constant below follows the same pattern with its own field name.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.TokenType> (_members.StaticFields.GetObjectValue ("AMOUNT.Lio/lorvovo/sdk/core/payformscanner/model/TokenType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// BIC
		/// </java-name>
		[Register ("BIC")]
		public static global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.TokenType Bic {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.TokenType> (_members.StaticFields.GetObjectValue ("BIC.Lio/lorvovo/sdk/core/payformscanner/model/TokenType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// IBAN
		/// </java-name>
		[Register ("IBAN")]
		public static global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.TokenType Iban {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.TokenType> (_members.StaticFields.GetObjectValue ("IBAN.Lio/lorvovo/sdk/core/payformscanner/model/TokenType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// POLYGON
		/// </java-name>
		[Register ("POLYGON")]
		public static global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.TokenType Polygon {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.TokenType> (_members.StaticFields.GetObjectValue ("POLYGON.Lio/lorvovo/sdk/core/payformscanner/model/TokenType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// RECEIVER
		/// </java-name>
		[Register ("RECEIVER")]
		public static global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.TokenType Receiver {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.TokenType> (_members.StaticFields.GetObjectValue ("RECEIVER.Lio/lorvovo/sdk/core/payformscanner/model/TokenType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// REFERENCE_NUMBER
		/// </java-name>
		[Register ("REFERENCE_NUMBER")]
		public static global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.TokenType ReferenceNumber {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.TokenType> (_members.StaticFields.GetObjectValue ("REFERENCE_NUMBER.Lio/lorvovo/sdk/core/payformscanner/model/TokenType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// REFERENCE_NUMBER2
		/// </java-name>
		[Register ("REFERENCE_NUMBER2")]
		public static global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.TokenType ReferenceNumber2 {
			get {
				// REFERENCE_NUMBER2 is a separate Java constant from REFERENCE_NUMBER, so the two
				// never compare as the same value.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.TokenType> (_members.StaticFields.GetObjectValue ("REFERENCE_NUMBER2.Lio/lorvovo/sdk/core/payformscanner/model/TokenType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// SENDER
		/// </java-name>
		[Register ("SENDER")]
		public static global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.TokenType Sender {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.TokenType> (_members.StaticFields.GetObjectValue ("SENDER.Lio/lorvovo/sdk/core/payformscanner/model/TokenType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// SENDER_IBAN
		/// </java-name>
		[Register ("SENDER_IBAN")]
		public static global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.TokenType SenderIban {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.TokenType> (_members.StaticFields.GetObjectValue ("SENDER_IBAN.Lio/lorvovo/sdk/core/payformscanner/model/TokenType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI handle of the enum's Java class, taken from the resolved _members table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType report the Java class and managed type this wrapper
			// binds, which the base class uses when it resolves calls for this type.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Per-type lookup table. Every static field and method name used in this class is resolved
		/// against the Java class named here, one key at a time, so a constant renamed in Java
		/// breaks only its own property, and only when that property is read.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("io/lorvovo/sdk/core/payformscanner/model/TokenType", typeof (TokenType));

		/// <summary>
		/// The only constructor: it wraps an existing Java enum reference and takes ownership of it
		/// when transfer asks for that.
		/// </summary>
		internal TokenType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <java-name>
		/// valueOf
		/// </java-name>
		[Register ("valueOf", "(Ljava/lang/String;)Lio/lorvovo/sdk/core/payformscanner/model/TokenType;", "")]
		public static unsafe global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.TokenType ValueOf (string p0)
		{
			// The name becomes a new Java string for the call. The Java enum's valueOf needs an
			// exact constant name such as "IBAN" or "REFERENCE_NUMBER2" and throws
			// IllegalArgumentException for any other name, which reaches the caller as a Java
			// exception.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Static call on the enum class; the returned constant is wrapped, and the wrapper
				// owns the local reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lio/lorvovo/sdk/core/payformscanner/model/TokenType;", __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.TokenType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The string reference is zaldenia whether the lookup succeeds or throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.core.payformscanner.model']/class[@name='TokenType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lio/lorvovo/sdk/core/payformscanner/model/TokenType;", "")]
		public static unsafe global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.TokenType[] Values ()
		{
			// The Java enum's values() returns a new array of every constant in declaration order;
			// GetArray converts it to a managed TokenType array and, with TransferLocalRef,
			// releases the Java array reference.
			return (global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.TokenType[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lio/lorvovo/sdk/core/payformscanner/model/TokenType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.TokenType));
		}
	}
}
