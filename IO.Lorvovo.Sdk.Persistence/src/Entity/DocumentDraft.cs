/*
 * Wraps a Java draft record that holds a Document, a list of pages and a PDF page size. It uses
 * the same field and method keying as Document, through its own _members table. Pages cross the
 * boundary as java.util.List: the Pages property uses the non-generic JavaList, while the
 * constructor, Component2 and Copy use JavaList<Page>. Managed page lists are turned into a
 * temporary local Java list handle before each call and deleted afterward. Object arguments pass
 * as their existing handles, or zero for null, and are kept alive until the call returns.
 */
using Android.OS;
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections;
using System.Collections.Generic;
#pragma warning disable 1591

namespace IO.Lorvovo.Sdk.Entity
{
	[global::Android.Runtime.Register ("io/lorvovo/sdk/entity/DocumentDraft", DoNotGenerateAcw=true)]
	public sealed partial class DocumentDraft : global::Java.Lang.Object, global::Android.OS.IParcelable {

		[global::Android.Runtime.Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				const string __id = "CREATOR.Landroid/os/Parcelable$Creator;";
					return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator>(_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns a Document wrapper around the Java object stored in the field. The setter stores
		/// the Java object behind the given wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("document")]
		public global::IO.Lorvovo.Sdk.Entity.Document Document {
			get {
				const string __id = "document.Lio/lorvovo/sdk/entity/Document;";
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Entity.Document> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "document.Lio/lorvovo/sdk/entity/Document;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// An object field typed PDFPageSize, read and written with the same local-reference
		/// pattern as Document.
		/// </summary>
		[global::Android.Runtime.Register ("pageSize")]
		public global::IO.Lorvovo.Sdk.Process.PDFPageSize PageSize {
			get {
				const string __id = "pageSize.Lio/lorvovo/sdk/process/PDFPageSize;";
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Process.PDFPageSize> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "pageSize.Lio/lorvovo/sdk/process/PDFPageSize;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Exposes the Java list as a non-generic IList, so items come back as objects rather than
		/// typed Page values, unlike Component2.
		/// </summary>
		[global::Android.Runtime.Register ("pages")]
		public global::System.Collections.IList Pages {
			get {
				const string __id = "pages.Ljava/util/List;";
				return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "pages.Ljava/util/List;";
				// The list is turned into a local Java handle that exists only for the assignment
				// and is deleted in finally.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// The JNI class handle for io/lorvovo/sdk/entity/DocumentDraft, taken from this class's
		/// own _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Makes the base class resolve members against DocumentDraft's Java class, not Document's.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Богус")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// Used when GetObject wraps a DocumentDraft handed back from Java, for example by Copy.
		/// </summary>
		internal DocumentDraft (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// A table separate from Document's. Keys such as "component1" resolve against the
		/// DocumentDraft class and return this class's own types.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/entity/DocumentDraft", typeof (DocumentDraft));

		[global::Android.Runtime.Register (".ctor", "(Lio/lorvovo/sdk/entity/Document;Ljava/util/List;Lio/lorvovo/sdk/process/PDFPageSize;)V", "")]
		public unsafe DocumentDraft (global::IO.Lorvovo.Sdk.Entity.Document document, global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Persistence.Page> pages, global::IO.Lorvovo.Sdk.Process.PDFPageSize pageSize) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early if a Java peer is already attached, so a second Java object is never
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// The generic page list is turned into a Java List handle before the call and zaldenia in
			// finally.
			IntPtr native_pages = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Persistence.Page>.ToLocalJniHandle (pages);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((document == null) ? IntPtr.Zero : ((global::Java.Lang.Object) document).Handle);
				__args [1] = new JniArgumentValue (native_pages);
				__args [2] = new JniArgumentValue ((pageSize == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pageSize).Handle);
				// Uses the same allocate, bind and construct order as Document's constructors,
				// with the three-argument signature.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Lio/lorvovo/sdk/entity/Document;Ljava/util/List;Lio/lorvovo/sdk/process/PDFPageSize;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lio/lorvovo/sdk/entity/Document;Ljava/util/List;Lio/lorvovo/sdk/process/PDFPageSize;)V", this, __args);
			} finally {
				// native_pages is the only reference this constructor owns, so it is the only one
				// deleted; pages is also kept alive alongside the two object arguments.
				JNIEnv.DeleteLocalRef (native_pages);
				GC.KeepAlive (document);
				GC.KeepAlive (pages);
				GC.KeepAlive (pageSize);
			}
		}

		/// <summary>
		/// Returns a Document wrapper, the same type as the constructor's first parameter.
		/// </summary>
		[global::Android.Runtime.Register ("component1", "()Lio/lorvovo/sdk/entity/Document;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Entity.Document Component1 ()
		{
			const string __id = "component1.()Lio/lorvovo/sdk/entity/Document;";

			try {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Entity.Document> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Returns the list typed as IList&lt;Page&gt; through JavaList&lt;Page&gt;, unlike the
		/// non-generic Pages property.
		/// </summary>
		[global::Android.Runtime.Register ("component2", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Persistence.Page> Component2 ()
		{
			const string __id = "component2.()Ljava/util/List;";

			try {
				return global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Persistence.Page>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Returns a wrapped PDFPageSize, the same type as the constructor's third parameter.
		/// </summary>
		[global::Android.Runtime.Register ("component3", "()Lio/lorvovo/sdk/process/PDFPageSize;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Process.PDFPageSize Component3 ()
		{
			const string __id = "component3.()Lio/lorvovo/sdk/process/PDFPageSize;";

			try {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Process.PDFPageSize> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Marshals its three arguments like the constructor, calls the Java copy method on this
		/// object, and wraps the DocumentDraft it returns.
		/// </summary>
		[global::Android.Runtime.Register ("copy", "(Lio/lorvovo/sdk/entity/Document;Ljava/util/List;Lio/lorvovo/sdk/process/PDFPageSize;)Lio/lorvovo/sdk/entity/DocumentDraft;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Entity.DocumentDraft Copy (global::IO.Lorvovo.Sdk.Entity.Document document, global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Persistence.Page> pages, global::IO.Lorvovo.Sdk.Process.PDFPageSize pageSize)
		{
			const string __id = "copy.(Lio/lorvovo/sdk/entity/Document;Ljava/util/List;Lio/lorvovo/sdk/process/PDFPageSize;)Lio/lorvovo/sdk/entity/DocumentDraft;";

			IntPtr native_pages = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Persistence.Page>.ToLocalJniHandle (pages);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((document == null) ? IntPtr.Zero : ((global::Java.Lang.Object) document).Handle);
				__args [1] = new JniArgumentValue (native_pages);
				__args [2] = new JniArgumentValue ((pageSize == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pageSize).Handle);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Entity.DocumentDraft> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the temporary list handle and keeps every argument wrapper reachable
				// until the Java call is done.
				JNIEnv.DeleteLocalRef (native_pages);
				GC.KeepAlive (document);
				GC.KeepAlive (pages);
				GC.KeepAlive (pageSize);
			}
		}

		/// <summary>
		/// Dispatches virtually to the Java describeContents implementation of the draft.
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
		/// Passes the Parcel's handle and the flags as an int to the Java writeToParcel; a null
		/// Parcel goes across as a zero handle.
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
				GC.KeepAlive (parcel);
			}
		}
	}
}
