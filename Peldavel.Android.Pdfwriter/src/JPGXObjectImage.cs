/*
 * Wraps a Java image object so .NET code can build it from a document and a path, optionally with
 * a reader that opens the file's input stream, read its object size and write it into an output
 * stream. Each constructor turns the path into a Java string, packs the arguments into a stack
 * array, creates the Java object and hands its reference to this wrapper. Java calls to
 * getObjectSize or writeStream reach static n_ callbacks, which find the managed peer and forward
 * to the virtual member, so .NET overrides run. Those callbacks' delegates are built lazily and
 * cached in static fields. The nested invoker wraps a Java-side reader and holds a global class
 * reference for method lookups until it is disposed.
 */
using System;
using System.ComponentModel;
using System.IO;
using Android.Runtime;
using Java.Interop;

namespace Peldavel.Android.Pdfwriter {
	// Metadata.xml XPath class reference: path="/api/package[@name='peldavel.android.pdfwriter']/class[@name='JPGXObjectImage']"
	[global::Android.Runtime.Register ("peldavel/android/pdfwriter/JPGXObjectImage", DoNotGenerateAcw=true)]
	public class JPGXObjectImage : global::Peldavel.Android.Pdfwriter.XObjectImage {

		/// <summary>
		/// Shared JNI member table for this class. class_ref, the threshold members and every
		/// instance call below go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("peldavel/android/pdfwriter/JPGXObjectImage", typeof (JPGXObjectImage));

		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[EditorBrowsable (EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object under the given ownership rule instead of creating a new
		/// one.
		/// </summary>
		protected JPGXObjectImage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Lcrl/android/pdfwriter/PDFDocument;Ljava/lang/String;)V", "")]
		public unsafe JPGXObjectImage (global::Peldavel.Android.Pdfwriter.PDFDocument document, string path) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer is already attached, so no second Java instance
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			// The Java string is a local reference and is deleted in finally, whether or not
			// creation succeeds.
			IntPtr native_path = global::Android.Runtime.JNIEnv.NewString (path);
			const string __id = "(Lcrl/android/pdfwriter/PDFDocument;Ljava/lang/String;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null document is passed on as a null Java reference rather than failing here.
				__args [0] = new JniArgumentValue ((document == null) ? IntPtr.Zero : ((global::Java.Lang.Object) document).Handle);
				__args [1] = new JniArgumentValue (native_path);
				// Creation runs in two steps. The Java object is created for this instance's
				// runtime type, and its local reference is attached to this wrapper. Only then
				// does FinishCreateInstance run, so the wrapper already has a handle at that
				// point.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_path);
				// Keeps document reachable until the native call that used its raw handle has
				// returned.
				GC.KeepAlive (document);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='peldavel.android.pdfwriter']/class[@name='JPGXObjectImage']/constructor[@name='JPGXObjectImage' and count(parameter)=3 and parameter[1][@type='peldavel.android.pdfwriter.PDFDocument'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='peldavel.android.pdfwriter.JPGXObjectImage.JPGXObjectImageReader']]"
		[global::Android.Runtime.Register (".ctor", "(Lcrl/android/pdfwriter/PDFDocument;Ljava/lang/String;Lcrl/android/pdfwriter/JPGXObjectImage$JPGXObjectImageReader;)V", "")]
		public unsafe JPGXObjectImage (global::Peldavel.Android.Pdfwriter.PDFDocument document, string path, global::Peldavel.Android.Pdfwriter.JPGXObjectImage.IJPGXObjectImageReader objectReader) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the two-argument constructor: an already attached peer stops a second
			// creation.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_path = global::Android.Runtime.JNIEnv.NewString (path);
			const string __id = "(Lcrl/android/pdfwriter/PDFDocument;Ljava/lang/String;Lcrl/android/pdfwriter/JPGXObjectImage$JPGXObjectImageReader;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((document == null) ? IntPtr.Zero : ((global::Java.Lang.Object) document).Handle);
				__args [1] = new JniArgumentValue (native_path);
				// The reader is passed by its Java handle. A null reader becomes a null Java
				// reference.
				__args [2] = new JniArgumentValue ((objectReader == null) ? IntPtr.Zero : ((global::Java.Lang.Object) objectReader).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_path);
				GC.KeepAlive (document);
				// Both managed arguments stay reachable until the native call using their handles
				// has finished.
				GC.KeepAlive (objectReader);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getObjectSize, filled on first request.
		/// </summary>
		static Delegate cb_getObjectSize;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate and creates it on first use. ObjectSize's Register attribute
		/// names this method as its handler.
		/// </summary>
		static Delegate GetGetObjectSizeHandler ()
		{
			if (cb_getObjectSize == null)
				cb_getObjectSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetObjectSize);
			return cb_getObjectSize;
		}

		/// <summary>
		/// Entry point when Java calls getObjectSize. It finds the managed peer for the Java
		/// reference without taking ownership and returns its ObjectSize, so a .NET override
		/// supplies the value.
		/// </summary>
		static long n_GetObjectSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Peldavel.Android.Pdfwriter.JPGXObjectImage __this = global::Java.Lang.Object.GetObject<global::Peldavel.Android.Pdfwriter.JPGXObjectImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ObjectSize;
		}
#pragma warning restore 0169

		static Delegate cb_writeStream_Ljava_io_OutputStream_;
#pragma warning disable 0169
		static Delegate GetWriteStream_Ljava_io_OutputStream_Handler ()
		{
			if (cb_writeStream_Ljava_io_OutputStream_ == null)
				cb_writeStream_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_J) n_WriteStream_Ljava_io_OutputStream_);
			return cb_writeStream_Ljava_io_OutputStream_;
		}

		static long n_WriteStream_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native__out)
		{
			global::Peldavel.Android.Pdfwriter.JPGXObjectImage __this = global::Java.Lang.Object.GetObject<global::Peldavel.Android.Pdfwriter.JPGXObjectImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java OutputStream as a .NET Stream without taking ownership of the
			// reference.
			global::System.IO.Stream __out = (global::System.IO.Stream) global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native__out, JniHandleOwnership.DoNotTransfer);
			return __this.WriteStream (__out);
		}
#pragma warning restore 0169

		/// <summary>
		/// Gets the size by a virtual call to the Java method and returns the Java long unchanged.
		/// </summary>
		public virtual unsafe long ObjectSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='peldavel.android.pdfwriter']/class[@name='JPGXObjectImage']/method[@name='getObjectSize' and count(parameter)=0]"
			[Register ("getObjectSize", "()J", "GetGetObjectSizeHandler")]
			get {
				const string __id = "getObjectSize.()J";
				try {
					return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='peldavel.android.pdfwriter']/class[@name='JPGXObjectImage']/method[@name='writeStream' and count(parameter)=1 and parameter[1][@type='java.io.OutputStream']]"
		[Register ("writeStream", "(Ljava/io/OutputStream;)J", "GetWriteStream_Ljava_io_OutputStream_Handler")]
		public virtual unsafe long WriteStream (global::System.IO.Stream @out)
		{
			const string __id = "writeStream.(Ljava/io/OutputStream;)J";
			// Adapts the .NET stream into a local Java OutputStream reference, which the finally
			// block deletes after the call.
			IntPtr native__out = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (@out);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native__out);
				// Returns the Java method's long result as it comes back.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native__out);
				GC.KeepAlive (@out);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='peldavel.android.pdfwriter']/class[@name='JPGXObjectImage']/interface[@name='JPGXObjectImageReader']"
		[Register ("peldavel/android/pdfwriter/JPGXObjectImage$JPGXObjectImageReader", "", "Peldavel.Android.Pdfwriter.JPGXObjectImage/IJPGXObjectImageReaderInvoker")]
		public interface IJPGXObjectImageReader : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='peldavel.android.pdfwriter']/class[@name='JPGXObjectImage']/interface[@name='JPGXObjectImageReader']/method[@name='openInputStream' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
			[Register ("openInputStream", "(Ljava/io/File;)Ljava/io/InputStream;", "GetOpenInputStream_Ljava_io_File_Handler:Peldavel.Android.Pdfwriter.JPGXObjectImage/IJPGXObjectImageReaderInvoker, Lorvovo.Xamarin.ApwLibrary")]
			global::System.IO.Stream OpenInputStream (global::Java.IO.File p0);

		}

		/// <summary>
		/// Lets a Java object that implements the reader interface be used from .NET as
		/// IJPGXObjectImageReader.
		/// </summary>
		[global::Android.Runtime.Register ("peldavel/android/pdfwriter/JPGXObjectImage$JPGXObjectImageReader", DoNotGenerateAcw=true)]
		internal class IJPGXObjectImageReaderInvoker : global::Java.Lang.Object, IJPGXObjectImageReader {

			static readonly JniPeerMembers _members = new XAPeerMembers ("peldavel/android/pdfwriter/JPGXObjectImage$JPGXObjectImageReader", typeof (IJPGXObjectImageReaderInvoker));

			/// <summary>
			/// Global reference to the wrapped object's actual Java class. Method IDs are looked up
			/// against it and it serves as ThresholdClass. Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[EditorBrowsable (EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[EditorBrowsable (EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			[EditorBrowsable (EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static IJPGXObjectImageReader GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IJPGXObjectImageReader> (handle, transfer);
			}

			/// <summary>
			/// Checks that the handle is an instance of the reader interface before the base
			/// constructor takes it. Otherwise it throws InvalidCastException naming both the
			/// actual and the expected type.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "peldavel.android.pdfwriter.JPGXObjectImage.JPGXObjectImageReader"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Releases the global class reference once and zeroes it, so a second Dispose does
				// not delete it again.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IJPGXObjectImageReaderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The local class reference is promoted to a global one so it stays valid after
				// this JNI frame ends; the local is then zaldenia.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_openInputStream_Ljava_io_File_;
#pragma warning disable 0169
			static Delegate GetOpenInputStream_Ljava_io_File_Handler ()
			{
				if (cb_openInputStream_Ljava_io_File_ == null)
					cb_openInputStream_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_OpenInputStream_Ljava_io_File_);
				return cb_openInputStream_Ljava_io_File_;
			}

			/// <summary>
			/// Entry point for Java calls into a .NET reader. It converts this and the File
			/// argument to managed objects and calls OpenInputStream. It returns the resulting
			/// stream to Java as a local InputStream reference.
			/// </summary>
			static IntPtr n_OpenInputStream_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Peldavel.Android.Pdfwriter.JPGXObjectImage.IJPGXObjectImageReader __this = global::Java.Lang.Object.GetObject<global::Peldavel.Android.Pdfwriter.JPGXObjectImage.IJPGXObjectImageReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.IO.File p0 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p0, JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (__this.OpenInputStream (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached on the first call and looked up on the wrapped object's class.
			/// </summary>
			IntPtr id_openInputStream_Ljava_io_File_;
			public unsafe global::System.IO.Stream OpenInputStream (global::Java.IO.File p0)
			{
				if (id_openInputStream_Ljava_io_File_ == IntPtr.Zero)
					id_openInputStream_Ljava_io_File_ = JNIEnv.GetMethodID (class_ref, "openInputStream", "(Ljava/io/File;)Ljava/io/InputStream;");
				JValue* __args = stackalloc JValue [1];
				// A null file is passed on as a null Java reference.
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// TransferLocalRef gives the returned stream wrapper ownership of the local
				// reference from the call.
				return global::Android.Runtime.InputStreamInvoker.FromJniHandle (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_openInputStream_Ljava_io_File_, __args), JniHandleOwnership.TransferLocalRef);
			}

		}
	}
}
