/*
 * Wraps a Java object that pairs a TokenType with a string value and can be parcelled on Android.
 * Both fields can be read and written through properties that go straight to the Java fields. The
 * same pair can be read back through Component1 and Component2, or supplied to the constructor and
 * to Copy. Each call turns a managed string into a new Java string and deletes its local reference
 * afterwards, while TokenType arguments are passed by the handles their wrappers already hold.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Core.Payformscanner.Model {

	/// <summary>
	/// <para>This is a field which contains the token type and the content (value)</para>
	/// </summary>
	/// <java-name>
	/// io/lorvovo/sdk/core/payformscanner/model/RecognizedField
	/// </java-name>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/core/payformscanner/model/RecognizedField", DoNotGenerateAcw=true)]
	public sealed class RecognizedField : global::Java.Lang.Object, global::Android.OS.IParcelable {

		/// <java-name>
		/// CREATOR
		/// </java-name>
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// Reads the static CREATOR field on each access; this is the creator Android uses
				// to rebuild a RecognizedField from a Parcel.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// tokenType
		/// </java-name>
		[Register ("tokenType")]
		public global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.TokenType TokenType {
			get {
				// Reads the Java tokenType field each time and returns a TokenType wrapper for
				// that enum constant; TransferLocalRef hands the local reference to the wrapper.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.TokenType> (_members.InstanceFields.GetObjectValue ("tokenType.Lio/lorvovo/sdk/core/payformscanner/model/TokenType;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A null value becomes a null JNI reference. The local reference is zaldenia in the
				// finally block.
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					// Stores the enum reference in the Java field; the field holds its own
					// reference, so deleting the local one afterwards leaves the value in place.
					_members.InstanceFields.SetValue ("tokenType.Lio/lorvovo/sdk/core/payformscanner/model/TokenType;", this, new JniObjectReference (__v));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <java-name>
		/// value
		/// </java-name>
		[Register ("value")]
		public string Value {
			get {
				// GetString converts the Java string to a managed string and, with
				// TransferLocalRef, deletes the local reference it was given.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("value.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Each set makes a new Java string from the managed value; once the field holds
				// it, only the local reference is deleted.
				var __v = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("value.Ljava/lang/String;", this, new JniObjectReference (__v));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Per-type table that resolves the "name.signature" strings used by every field and method
		/// call in this class against the Java class named here.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("io/lorvovo/sdk/core/payformscanner/model/RecognizedField", typeof (RecognizedField));

		internal RecognizedField (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.core.payformscanner.model']/class[@name='RecognizedField']/constructor[@name='RecognizedField' and count(parameter)=2 and parameter[1][@type='io.lorvovo.sdk.core.payformscanner.model.TokenType'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Lio/lorvovo/sdk/core/payformscanner/model/TokenType;Ljava/lang/String;)V", "")]
		public unsafe RecognizedField (global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.TokenType tokenType, string value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Only the string needs a new local reference; tokenType is passed by the handle its
			// wrapper already holds, so the finally block deletes native_value alone and keeps
			// tokenType alive instead.
			var native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				var __args = stackalloc JniArgumentValue [2];
				// A null tokenType becomes a null Java argument, and the Java constructor decides
				// how to handle it.
				__args [0] = new JniArgumentValue ((tokenType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tokenType).Handle);
				__args [1] = new JniArgumentValue (native_value);
				// Start creates the Java object, SetHandle binds it to this wrapper, and Finish
				// completes construction on it; the handle must be set before Finish runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/lorvovo/sdk/core/payformscanner/model/TokenType;Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lio/lorvovo/sdk/core/payformscanner/model/TokenType;Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				global::System.GC.KeepAlive (tokenType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.core.payformscanner.model']/class[@name='RecognizedField']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Lio/lorvovo/sdk/core/payformscanner/model/TokenType;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.TokenType Component1 ()
		{
			// Calls component1 non-virtually and wraps the returned enum reference as a TokenType
			// that owns the local reference.
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.TokenType> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Lio/lorvovo/sdk/core/payformscanner/model/TokenType;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.core.payformscanner.model']/class[@name='RecognizedField']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string Component2 ()
		{
			// Calls component2 non-virtually, converts its Java string result to a managed string
			// and releases the local reference.
			return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.core.payformscanner.model']/class[@name='RecognizedField']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='io.lorvovo.sdk.core.payformscanner.model.TokenType'] and parameter[2][@type='java.lang.String']]"
		[Register ("copy", "(Lio/lorvovo/sdk/core/payformscanner/model/TokenType;Ljava/lang/String;)Lio/lorvovo/sdk/core/payformscanner/model/RecognizedField;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.RecognizedField Copy (global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.TokenType tokenType, string value)
		{
			// Copy builds its arguments the same way as the constructor: a new Java string for
			// value and the existing handle, or null, for tokenType; the result of the Java copy
			// call is then wrapped as a RecognizedField.
			var native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((tokenType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tokenType).Handle);
				__args [1] = new JniArgumentValue (native_value);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Lio/lorvovo/sdk/core/payformscanner/model/TokenType;Ljava/lang/String;)Lio/lorvovo/sdk/core/payformscanner/model/RecognizedField;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.RecognizedField> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				// Keeps the TokenType wrapper alive until the Java call returns, so its handle
				// stays valid while Java reads the argument.
				global::System.GC.KeepAlive (tokenType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.core.payformscanner.model']/class[@name='RecognizedField']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "")]
		public unsafe int DescribeContents ()
		{
			// Dispatches through the Parcelable interface, so the Java class's own
			// describeContents supplies the result.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("describeContents.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.core.payformscanner.model']/class[@name='RecognizedField']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public unsafe void WriteToParcel (global::Android.OS.Parcel parcel, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			try {
				var __args = stackalloc JniArgumentValue [2];
				// A null parcel becomes a null Java argument, and the flags are passed as their
				// int value.
				__args [0] = new JniArgumentValue ((parcel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (parcel);
			}
		}
	}
}
