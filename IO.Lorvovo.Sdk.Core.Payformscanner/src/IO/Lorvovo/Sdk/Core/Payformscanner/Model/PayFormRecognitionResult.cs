/*
 * Wraps a Java result object that holds a list of RecognizedField items and can be written to an
 * Android Parcel. Every member forwards to Java through the shared _members table. Managed lists
 * are turned into Java list references, and those local references are deleted once each call
 * returns. The list can be read or replaced through PayformFields, read through Component1, or
 * supplied when constructing or copying, while Creator and WriteToParcel let Android parcel the
 * object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Core.Payformscanner.Model {

	/// <summary>
	/// <para>This is a payform recognition result that is crated for a single scan frame</para>
	/// </summary>
	/// <java-name>
	/// io/lorvovo/sdk/core/payformscanner/model/PayFormRecognitionResult
	/// </java-name>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/core/payformscanner/model/PayFormRecognitionResult", DoNotGenerateAcw=true)]
	public sealed class PayFormRecognitionResult : global::Java.Lang.Object, global::Android.OS.IParcelable {

		/// <java-name>
		/// CREATOR
		/// </java-name>
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// Reads the static CREATOR field anew on each access and wraps it;
				// TransferLocalRef lets the wrapper own and release the local reference that JNI
				// returned.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// payformFields
		/// </java-name>
		[Register ("payformFields")]
		public global::System.Collections.IList PayformFields {
			get {
				// The field is read on every get and never cached, and the result is a non-generic
				// IList over the Java list, unlike the typed list that Component1 returns.
				return global::Android.Runtime.JavaList.FromJniHandle(_members.InstanceFields.GetObjectValue ("payformFields.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Puts a Java list reference into the field, then deletes only the local
				// reference; the field keeps its own reference to the list, so the stored value
				// survives the delete.
				var __v = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("payformFields.Ljava/util/List;", this, new JniObjectReference (__v));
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
		/// Per-type lookup table: the strings passed to it below are "name.signature" keys, and
		/// each one must match the Java declaration exactly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("io/lorvovo/sdk/core/payformscanner/model/PayFormRecognitionResult", typeof (PayFormRecognitionResult));

		internal PayFormRecognitionResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PayFormRecognitionResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the Java side already made this object and set the handle, construction stops
			// here rather than creating another Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Start returns the new Java reference, SetHandle binds it to this wrapper and takes
			// ownership of the local reference, and Finish completes construction through that
			// bound handle, so these three calls must stay in this order.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/util/List;)V", "")]
		public unsafe PayFormRecognitionResult (global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.RecognizedField> payformFields) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Converts the managed list to a local Java list reference, which is the only
			// constructor argument; the finally block deletes it and keeps payformFields alive
			// until the Java call has returned.
			var native_payformFields = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.RecognizedField>.ToLocalJniHandle (payformFields);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_payformFields);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_payformFields);
				global::System.GC.KeepAlive (payformFields);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.core.payformscanner.model']/class[@name='PayFormRecognitionResult']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.RecognizedField> Component1 ()
		{
			// Calls component1 non-virtually and wraps the returned Java list as a typed list of
			// RecognizedField; the wrapper owns and releases the returned local reference.
			return global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.RecognizedField>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.core.payformscanner.model']/class[@name='PayFormRecognitionResult']/method[@name='copy' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;io.lorvovo.sdk.core.payformscanner.model.RecognizedField&gt;']]"
		[Register ("copy", "(Ljava/util/List;)Lio/lorvovo/sdk/core/payformscanner/model/PayFormRecognitionResult;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.PayFormRecognitionResult Copy (global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.RecognizedField> payformFields)
		{
			// The given list becomes the single argument of the Java copy call, and its local
			// reference is deleted in finally whether the call returns or throws.
			var native_payformFields = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.RecognizedField>.ToLocalJniHandle (payformFields);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_payformFields);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Ljava/util/List;)Lio/lorvovo/sdk/core/payformscanner/model/PayFormRecognitionResult;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.PayFormRecognitionResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_payformFields);
				global::System.GC.KeepAlive (payformFields);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.core.payformscanner.model']/class[@name='PayFormRecognitionResult']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "")]
		public unsafe int DescribeContents ()
		{
			// Dispatches through the Parcelable interface method, so the Java class's own
			// describeContents supplies the value.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("describeContents.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.core.payformscanner.model']/class[@name='PayFormRecognitionResult']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public unsafe void WriteToParcel (global::Android.OS.Parcel parcel, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			try {
				var __args = stackalloc JniArgumentValue [2];
				// A null parcel is passed as a null Java reference, and the flags enum is passed
				// as its plain int value.
				__args [0] = new JniArgumentValue ((parcel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
			} finally {
				// Stops the Parcel wrapper from being finalized, which would release its handle,
				// until the Java write has returned.
				global::System.GC.KeepAlive (parcel);
			}
		}
	}
}
