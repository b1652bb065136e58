/*
 * Exposes a Java document record to .NET through JNI. Each property reads or writes one Java
 * field, and each method calls one Java method, looked up by a "name.signature" key in the shared
 * static _members table. Managed strings and objects become JNI local references for the duration
 * of a call and are released in finally blocks. Object arguments are held alive with GC.KeepAlive
 * until Java returns. Values coming back from Java arrive as local references, which are handed to
 * the wrapper or string converter with TransferLocalRef. Parceling runs through Creator,
 * DescribeContents and WriteToParcel, all forwarded to the Java object.
 */
using Android.OS;
using Android.Runtime;
using Java.Interop;
using System;
#pragma warning disable 1591

namespace IO.Lorvovo.Sdk.Entity
{
	[global::Android.Runtime.Register ("io/lorvovo/sdk/entity/Document", DoNotGenerateAcw=true)]
	public sealed partial class Document : global::Java.Lang.Object, global::Android.OS.IParcelable {

		/// <summary>
		/// Each read fetches the static Java field again and wraps the returned handle; nothing is
		/// cached on the managed side.
		/// </summary>
		[global::Android.Runtime.Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// The key is field name, a dot, then the JNI type signature; "$" is how JNI writes
				// the nested Creator type inside Parcelable.
				const string __id = "CREATOR.Landroid/os/Parcelable$Creator;";
					return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator>(_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The field's JNI signature is "J", a 64-bit Java long, so the getter reads it with
		/// GetInt64Value and the setter passes a C# long.
		/// </summary>
		[global::Android.Runtime.Register ("date")]
		public long Date {
			get {
				const string __id = "date.J";
				return _members.InstanceFields.GetInt64Value (__id, this);
			}
			set {
				const string __id = "date.J";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// The getter wraps the returned local reference in a DocumentType peer and transfers
		/// ownership of that reference to the wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("documentType")]
		public global::IO.Lorvovo.Sdk.Entity.DocumentType DocumentType {
			get {
				const string __id = "documentType.Lio/lorvovo/sdk/entity/DocumentType;";
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Entity.DocumentType> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "documentType.Lio/lorvovo/sdk/entity/DocumentType;";
				// The setter needs a handle of its own to pass to SetValue, so it takes a fresh
				// local reference to the value's Java object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// The local reference can be deleted right after the assignment because the
					// Java field now holds the object itself; skipping this would leak one local
					// reference per set.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("id")]
		public string Id {
			get {
				const string __id = "id.Ljava/lang/String;";
				// GetString copies the Java string into a .NET string, and TransferLocalRef lets
				// it release the local reference it was given.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// NewString creates a Java string copy of the managed string; it becomes a local
			// reference that must be zaldenia in the finally block or local references pile up over
			// repeated sets.
			set {
				const string __id = "id.Ljava/lang/String;";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Uses the same get/set pattern as DocumentType: the getter wraps with TransferLocalRef,
		/// and the setter passes a temporary local reference that is deleted in finally.
		/// </summary>
		[global::Android.Runtime.Register ("language")]
		public global::IO.Lorvovo.Sdk.Entity.Language Language {
			get {
				const string __id = "language.Lio/lorvovo/sdk/entity/Language;";
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Entity.Language> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "language.Lio/lorvovo/sdk/entity/Language;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The string setter goes through NewString and DeleteLocalRef exactly as Id does.
		/// </summary>
		[global::Android.Runtime.Register ("name")]
		public string Name {
			get {
				const string __id = "name.Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "name.Ljava/lang/String;";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Follows the object-field pattern, with the field typed by its JNI signature as an
		/// OcrStatus.
		/// </summary>
		[global::Android.Runtime.Register ("ocrStatus")]
		public global::IO.Lorvovo.Sdk.Entity.OcrStatus OcrStatus {
			get {
				const string __id = "ocrStatus.Lio/lorvovo/sdk/entity/OcrStatus;";
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Entity.OcrStatus> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "ocrStatus.Lio/lorvovo/sdk/entity/OcrStatus;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// A string field handled like Id and Name; the getter returns a .NET copy, so changing the
		/// returned string does not touch the Java field.
		/// </summary>
		[global::Android.Runtime.Register ("ocrText")]
		public string OcrText {
			get {
				const string __id = "ocrText.Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "ocrText.Ljava/lang/String;";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The signature "I" is a 32-bit Java int, read with GetInt32Value.
		/// </summary>
		[global::Android.Runtime.Register ("pagesCount")]
		public int PagesCount {
			get {
				const string __id = "pagesCount.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "pagesCount.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// Another "J" field, read and written as a 64-bit long, like Date.
		/// </summary>
		[global::Android.Runtime.Register ("size")]
		public long Size {
			get {
				const string __id = "size.J";
				return _members.InstanceFields.GetInt64Value (__id, this);
			}
			set {
				const string __id = "size.J";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// A plain string field with the same marshalling as Id; the code does not parse or check
		/// that the value is a URI.
		/// </summary>
		[global::Android.Runtime.Register ("thumbnailUri")]
		public string ThumbnailUri {
			get {
				const string __id = "thumbnailUri.Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "thumbnailUri.Ljava/lang/String;";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// The JNI class handle for io/lorvovo/sdk/entity/Document, taken from the same _members
		/// table that resolves every field and method key above.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Handing back this class's _members makes the base Java.Lang.Object resolve members
		/// against the Document Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Богус")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the runtime the Java class and managed type this
		/// binding belongs to, and both come from the one _members table.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Богус")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Богус")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. GetObject uses this path when a Document arrives from
		/// Java, for example from Copy or from another class's Document field.
		/// </summary>
		internal Document (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static and shared by all instances. It must be initialized before any property or method
		/// runs, because every key in this class is resolved against the class named here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/entity/Document", typeof (Document));

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Document () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle at zero. A non-zero Handle means a Java peer is already
			// attached, so returning here avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// Creation runs in three steps in this order. StartCreateInstance allocates the
				// Java object, SetHandle binds it to this wrapper, and FinishCreateInstance runs
				// the Java "()V" constructor with the peer already attached.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;JIJLjava/lang/String;Lio/lorvovo/sdk/entity/OcrStatus;Lio/lorvovo/sdk/entity/Language;Ljava/lang/String;Lio/lorvovo/sdk/entity/DocumentType;)V", "")]
		public unsafe Document (string id, string name, long date, int pagesCount, long size, string thumbnailUri, global::IO.Lorvovo.Sdk.Entity.OcrStatus ocrStatus, global::IO.Lorvovo.Sdk.Entity.Language language, string ocrText, global::IO.Lorvovo.Sdk.Entity.DocumentType documentType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The four string arguments are copied into Java strings up front. Their local
			// references must outlive the constructor call, so they are deleted only in finally.
			IntPtr native_id = JNIEnv.NewString (id);
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_thumbnailUri = JNIEnv.NewString (thumbnailUri);
			IntPtr native_ocrText = JNIEnv.NewString (ocrText);
			try {
				// The ten slots follow the signature order. For example, "JIJ" at positions 2 to 4
				// means date is a long, pagesCount an int and size a long; swapping any of them
				// would pass values under the wrong JNI type.
				JniArgumentValue* __args = stackalloc JniArgumentValue [10];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_name);
				__args [2] = new JniArgumentValue (date);
				__args [3] = new JniArgumentValue (pagesCount);
				__args [4] = new JniArgumentValue (size);
				__args [5] = new JniArgumentValue (native_thumbnailUri);
				// A null managed object is passed as a zero handle, which Java receives as null.
				// Otherwise the wrapper's existing handle is passed without taking a new
				// reference.
				__args [6] = new JniArgumentValue ((ocrStatus == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ocrStatus).Handle);
				__args [7] = new JniArgumentValue ((language == null) ? IntPtr.Zero : ((global::Java.Lang.Object) language).Handle);
				__args [8] = new JniArgumentValue (native_ocrText);
				__args [9] = new JniArgumentValue ((documentType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) documentType).Handle);
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;JIJLjava/lang/String;Lio/lorvovo/sdk/entity/OcrStatus;Lio/lorvovo/sdk/entity/Language;Ljava/lang/String;Lio/lorvovo/sdk/entity/DocumentType;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance receives the same argument array, so the constructor runs
				// with the values already marshalled.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;JIJLjava/lang/String;Lio/lorvovo/sdk/entity/OcrStatus;Lio/lorvovo/sdk/entity/Language;Ljava/lang/String;Lio/lorvovo/sdk/entity/DocumentType;)V", this, __args);
			} finally {
				// Only the four NewString handles are owned here and need deleting. The object
				// handles belong to their wrappers, which GC.KeepAlive keeps reachable until the
				// Java call has finished.
				JNIEnv.DeleteLocalRef (native_id);
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_thumbnailUri);
				JNIEnv.DeleteLocalRef (native_ocrText);
				GC.KeepAlive (ocrStatus);
				GC.KeepAlive (language);
				GC.KeepAlive (documentType);
			}
		}

		/// <summary>
		/// Calls the Java component1 method non-virtually and returns a .NET copy of its string.
		/// The return types of component1 to component10 match the constructor parameter types in
		/// the same positions.
		/// </summary>
		[global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string Component1 ()
		{
			const string __id = "component1.()Ljava/lang/String;";

			try {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Returns a wrapped DocumentType, the same type as the constructor's tenth parameter.
		/// </summary>
		[global::Android.Runtime.Register ("component10", "()Lio/lorvovo/sdk/entity/DocumentType;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Entity.DocumentType Component10 ()
		{
			const string __id = "component10.()Lio/lorvovo/sdk/entity/DocumentType;";

			try {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Entity.DocumentType> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string Component2 ()
		{
			const string __id = "component2.()Ljava/lang/String;";

			try {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Returns a long, the same type as the constructor's third parameter.
		/// </summary>
		[global::Android.Runtime.Register ("component3", "()J", "")]
		public unsafe long Component3 ()
		{
			const string __id = "component3.()J";

			try {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Returns an int, the same type as the constructor's fourth parameter.
		/// </summary>
		[global::Android.Runtime.Register ("component4", "()I", "")]
		public unsafe int Component4 ()
		{
			const string __id = "component4.()I";

			try {
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Returns a long, the same type as the constructor's fifth parameter.
		/// </summary>
		[global::Android.Runtime.Register ("component5", "()J", "")]
		public unsafe long Component5 ()
		{
			const string __id = "component5.()J";

			try {
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("component6", "()Ljava/lang/String;", "")]
		public unsafe string Component6 ()
		{
			const string __id = "component6.()Ljava/lang/String;";

			try {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Returns a wrapped OcrStatus, the same type as the constructor's seventh parameter.
		/// </summary>
		[global::Android.Runtime.Register ("component7", "()Lio/lorvovo/sdk/entity/OcrStatus;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Entity.OcrStatus Component7 ()
		{
			const string __id = "component7.()Lio/lorvovo/sdk/entity/OcrStatus;";

			try {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Entity.OcrStatus> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Returns a wrapped Language, the same type as the constructor's eighth parameter.
		/// </summary>
		[global::Android.Runtime.Register ("component8", "()Lio/lorvovo/sdk/entity/Language;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Entity.Language Component8 ()
		{
			const string __id = "component8.()Lio/lorvovo/sdk/entity/Language;";

			try {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Entity.Language> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("component9", "()Ljava/lang/String;", "")]
		public unsafe string Component9 ()
		{
			const string __id = "component9.()Ljava/lang/String;";

			try {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Marshals all ten values exactly as the ten-argument constructor does, calls the Java
		/// copy method on this object, and wraps the Document that Java returns.
		/// </summary>
		[global::Android.Runtime.Register ("copy", "(Ljava/lang/String;Ljava/lang/String;JIJLjava/lang/String;Lio/lorvovo/sdk/entity/OcrStatus;Lio/lorvovo/sdk/entity/Language;Ljava/lang/String;Lio/lorvovo/sdk/entity/DocumentType;)Lio/lorvovo/sdk/entity/Document;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Entity.Document Copy (string id, string name, long date, int pagesCount, long size, string thumbnailUri, global::IO.Lorvovo.Sdk.Entity.OcrStatus ocrStatus, global::IO.Lorvovo.Sdk.Entity.Language language, string ocrText, global::IO.Lorvovo.Sdk.Entity.DocumentType documentType)
		{
			const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;JIJLjava/lang/String;Lio/lorvovo/sdk/entity/OcrStatus;Lio/lorvovo/sdk/entity/Language;Ljava/lang/String;Lio/lorvovo/sdk/entity/DocumentType;)Lio/lorvovo/sdk/entity/Document;";

			IntPtr native_id = JNIEnv.NewString (id);
			IntPtr native_name = JNIEnv.NewString (name);
			IntPtr native_thumbnailUri = JNIEnv.NewString (thumbnailUri);
			IntPtr native_ocrText = JNIEnv.NewString (ocrText);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [10];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_name);
				__args [2] = new JniArgumentValue (date);
				__args [3] = new JniArgumentValue (pagesCount);
				__args [4] = new JniArgumentValue (size);
				__args [5] = new JniArgumentValue (native_thumbnailUri);
				__args [6] = new JniArgumentValue ((ocrStatus == null) ? IntPtr.Zero : ((global::Java.Lang.Object) ocrStatus).Handle);
				__args [7] = new JniArgumentValue ((language == null) ? IntPtr.Zero : ((global::Java.Lang.Object) language).Handle);
				__args [8] = new JniArgumentValue (native_ocrText);
				__args [9] = new JniArgumentValue ((documentType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) documentType).Handle);
				// The result arrives as a local reference whose ownership passes to GetObject. A
				// null Java result gives a zero handle.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Entity.Document> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
				JNIEnv.DeleteLocalRef (native_name);
				JNIEnv.DeleteLocalRef (native_thumbnailUri);
				JNIEnv.DeleteLocalRef (native_ocrText);
				GC.KeepAlive (ocrStatus);
				GC.KeepAlive (language);
				GC.KeepAlive (documentType);
			}
		}

		/// <summary>
		/// The abstract invoke dispatches virtually, so the Java object's own describeContents
		/// implementation produces the value.
		/// </summary>
		[global::Android.Runtime.Register ("describeContents", "()I", "")]
		public unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";

			try {
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// The Java parameter has signature "I", so the flags enum is cast to its int value before
		/// it is passed.
		/// </summary>
		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public unsafe void WriteToParcel (global::Android.OS.Parcel parcel, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((parcel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Parcel wrapper reachable until Java has finished using its handle.
				GC.KeepAlive (parcel);
			}
		}
	}
}
