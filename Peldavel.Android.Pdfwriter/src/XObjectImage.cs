/*
 * Exposes a Java image object of the PDF writer library to C# and forwards every member through
 * JNI via the static _members table, which all instances share. The static and instance properties
 * read and write Java fields directly, using ids made of the field name plus its JNI type
 * descriptor. Height, Width, Id, Name, AppendToDocument and AsXObjectReference call the matching
 * Java methods. Each of those methods also has a cached callback delegate and a static n_ method,
 * so a Java-side call on an object backed by a managed subclass lands on the managed override.
 * Strings and object references cross the boundary as local JNI references, and the code releases
 * each one after use.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Peldavel.Android.Pdfwriter
{
	// Metadata.xml XPath class reference: path="/api/package[@name='peldavel.android.pdfwriter']/class[@name='XObjectImage']"
	[Register("peldavel/android/pdfwriter/XObjectImage", DoNotGenerateAcw=true)]
	public class XObjectImage : Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='peldavel.android.pdfwriter']/class[@name='XObjectImage']/field[@name='BITSPERCOMPONENT']"
		[Register ("BITSPERCOMPONENT")]
		public static int Bitspercomponent {
			get {
				const string __id = "BITSPERCOMPONENT.I";
				int __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
			set {
				const string __id = "BITSPERCOMPONENT.I";
				// Writes straight into the Java static field, so every user of the Java class sees
				// the new value, not only this wrapper.
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='peldavel.android.pdfwriter']/class[@name='XObjectImage']/field[@name='BITSPERCOMPONENT_8']"
		[Register ("BITSPERCOMPONENT_8")]
		public const int Bitspercomponent8 = 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='peldavel.android.pdfwriter']/class[@name='XObjectImage']/field[@name='COLORSPACE']"
		[Register ("COLORSPACE")]
		public static string Colorspace {
			get {
				const string __id = "COLORSPACE.Ljava/lang/String;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// With TransferLocalRef, GetString takes over the local reference returned for the
				// field and frees it after copying the characters into a .NET string.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "COLORSPACE.Ljava/lang/String;";
				// NewString creates a local Java string that lives only for this call. Once
				// SetValue stores it, the field holds its own reference. The finally block
				// therefore deletes the local one, and it does so even if SetValue throws, so no
				// local reference leaks.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniObjectReference __v = new JniObjectReference (native_value);
					_members.StaticFields.SetValue (__id, __v);
					return;
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='peldavel.android.pdfwriter']/class[@name='XObjectImage']/field[@name='COMPRESSION_LEVEL']"
		[Register ("COMPRESSION_LEVEL")]
		public static int CompressionLevel {
			get {
				const string __id = "COMPRESSION_LEVEL.I";
				int __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
			set {
				const string __id = "COMPRESSION_LEVEL.I";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='peldavel.android.pdfwriter']/class[@name='XObjectImage']/field[@name='DEVICE_RGB']"
		[Register ("DEVICE_RGB")]
		public const string DeviceRgb = "/DeviceRGB";

		// Metadata.xml XPath field reference: path="/api/package[@name='peldavel.android.pdfwriter']/class[@name='XObjectImage']/field[@name='ENCODING']"
		[Register ("ENCODING")]
		public static string Encoding {
			get {
				const string __id = "ENCODING.Ljava/lang/String;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// This uses the same ownership pattern as Colorspace: GetString releases the local
				// reference once it has converted the value.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "ENCODING.Ljava/lang/String;";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniObjectReference __v = new JniObjectReference (native_value);
					_members.StaticFields.SetValue (__id, __v);
					return;
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='peldavel.android.pdfwriter']/class[@name='XObjectImage']/field[@name='INTERPOLATION']"
		[Register ("INTERPOLATION")]
		public static bool Interpolation {
			get {
				const string __id = "INTERPOLATION.Z";
				// Z is the JNI descriptor for a Java boolean, read here as a .NET bool.
				bool __v = _members.StaticFields.GetBooleanValue (__id);
				return __v;
			}
			set {
				const string __id = "INTERPOLATION.Z";
				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='peldavel.android.pdfwriter']/class[@name='XObjectImage']/field[@name='mDocument']"
		[Register ("mDocument")]
		protected PDFDocument MDocument {
			get {
				const string __id = "mDocument.Lcrl/android/pdfwriter/PDFDocument;";
				// Instance fields pass this, so the read targets this wrapper's own Java object.
				// GetObject wraps the returned reference as a PDFDocument and takes over the local
				// reference.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<PDFDocument> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mDocument.Lcrl/android/pdfwriter/PDFDocument;";
				// ToLocalJniHandle yields a fresh local reference to the document's Java object.
				// It is deleted in finally once the field holds the object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JniObjectReference __v = new JniObjectReference (native_value);
					_members.InstanceFields.SetValue (__id, this, __v);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='peldavel.android.pdfwriter']/class[@name='XObjectImage']/field[@name='mHeight']"
		[Register ("mHeight")]
		protected int MHeight {
			get {
				const string __id = "mHeight.I";
				// Reads the Java int field of this instance on every access. There is no managed
				// copy to keep in sync.
				int __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "mHeight.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='peldavel.android.pdfwriter']/class[@name='XObjectImage']/field[@name='mId']"
		[Register ("mId")]
		protected string MId {
			get {
				const string __id = "mId.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mId.Ljava/lang/String;";
				// Handles the string the same way as the static setters, but stores it in this
				// instance's field.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniObjectReference __v = new JniObjectReference (native_value);
					_members.InstanceFields.SetValue (__id, this, __v);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='peldavel.android.pdfwriter']/class[@name='XObjectImage']/field[@name='mImageCount']"
		[Register ("mImageCount")]
		protected int MImageCount {
			get {
				const string __id = "mImageCount.I";
				int __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "mImageCount.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='peldavel.android.pdfwriter']/class[@name='XObjectImage']/field[@name='mIndirectObject']"
		[Register ("mIndirectObject")]
		protected IndirectObject MIndirectObject {
			get {
				const string __id = "mIndirectObject.Lcrl/android/pdfwriter/IndirectObject;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<IndirectObject> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mIndirectObject.Lcrl/android/pdfwriter/IndirectObject;";
				// Handles the reference the same way as MDocument: a temporary local handle,
				// released once the field is set.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JniObjectReference __v = new JniObjectReference (native_value);
					_members.InstanceFields.SetValue (__id, this, __v);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='peldavel.android.pdfwriter']/class[@name='XObjectImage']/field[@name='mName']"
		[Register ("mName")]
		protected string MName {
			get {
				const string __id = "mName.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mName.Ljava/lang/String;";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniObjectReference __v = new JniObjectReference (native_value);
					_members.InstanceFields.SetValue (__id, this, __v);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='peldavel.android.pdfwriter']/class[@name='XObjectImage']/field[@name='mWidth']"
		[Register ("mWidth")]
		protected int MWidth {
			get {
				const string __id = "mWidth.I";
				int __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "mWidth.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// Returns the JNI class handle that _members resolved for the Java class name passed to it
		/// below.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// There is one member table per class, shared by all instances. It pairs the Java class
		/// name with this managed type, and every field and method id in the class is resolved
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("peldavel/android/pdfwriter/XObjectImage", typeof (XObjectImage));

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The base class uses ThresholdClass and ThresholdType to compare an instance's
			// runtime type with this declared type when it decides how to dispatch calls into
			// Java.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle, for example one that GetObject receives in the n_
		/// callbacks. The transfer argument says whether this wrapper takes ownership of the passed
		/// reference.
		/// </summary>
		protected XObjectImage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		// Metadata.xml XPath constructor reference: path="/api/package[@name='peldavel.android.pdfwriter']/class[@name='XObjectImage']/constructor[@name='XObjectImage' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		protected unsafe XObjectImage () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero when a Java object was attached to this peer before the
			// body ran. Returning early keeps that object instead of creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// StartCreateInstance receives the runtime type, so a managed subclass is created as
			// its own Java type. SetHandle sits between the two steps: it takes over the local
			// reference and binds it to this wrapper. Keep these three calls in this order.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='peldavel.android.pdfwriter']/class[@name='XObjectImage']/constructor[@name='XObjectImage' and count(parameter)=2 and parameter[1][@type='peldavel.android.pdfwriter.PDFDocument'] and parameter[2][@type='android.graphics.Bitmap']]"
		[Register (".ctor", "(Lcrl/android/pdfwriter/PDFDocument;Landroid/graphics/Bitmap;)V", "")]
		public unsafe XObjectImage (global::Peldavel.Android.Pdfwriter.PDFDocument document, global::Android.Graphics.Bitmap bitmap) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The two argument slots are allocated on the stack, which is why the constructor
				// is unsafe. Their order must match the JNI signature string below: document
				// first, then bitmap.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null document or bitmap reaches Java as a null reference (IntPtr.Zero) rather
				// than throwing here.
				__args [0] = new JniArgumentValue ((document == null) ? IntPtr.Zero : ((global::Java.Lang.Object) document).Handle);
				__args [1] = new JniArgumentValue ((bitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
				const string __id = "(Lcrl/android/pdfwriter/PDFDocument;Landroid/graphics/Bitmap;)V";
				var __o = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// KeepAlive keeps both wrappers reachable until the Java constructor returns, so
				// their finalizers cannot release the handles stored in __args mid-call.
				GC.KeepAlive (document);
				GC.KeepAlive (bitmap);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='peldavel.android.pdfwriter']/class[@name='XObjectImage']/method[@name='getHeight' and count(parameter)=0]"
		public virtual unsafe int Height {
			[Register ("getHeight", "()I", "GetGetHeightHandler")]
			get {
				const string __id = "getHeight.()I";
				// Calls getHeight on the Java object. When this instance is a managed subclass,
				// the Java implementation is called non-virtually, so an override that calls
				// base.Height does not loop back into itself.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Holds the cached callback for getHeight. The Register attribute names
		/// GetGetHeightHandler, which the runtime calls when a managed subclass registers its Java
		/// method overrides.
		/// </summary>
		static Delegate cb_getHeight;
#pragma warning disable 0169
		static Delegate GetGetHeightHandler ()
		{
			// The delegate is created on the first request and reused afterwards. CreateDelegate
			// wraps n_GetHeight so that a managed exception is passed back to Java instead of
			// crossing the native boundary unhandled.
			if (cb_getHeight == null)
				cb_getHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHeight);
			return cb_getHeight;
		}

		static int n_GetHeight (IntPtr jnienv, IntPtr native__this)
		{
			// native__this belongs to the JNI caller, so DoNotTransfer leaves it alone. GetObject
			// finds or creates the managed wrapper, and the virtual Height call then runs any
			// managed override.
			global::Peldavel.Android.Pdfwriter.XObjectImage __this = global::Java.Lang.Object.GetObject<global::Peldavel.Android.Pdfwriter.XObjectImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Height;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='peldavel.android.pdfwriter']/class[@name='XObjectImage']/method[@name='getId' and count(parameter)=0]"
		public virtual unsafe string Id {
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// getId returns a local reference that GetString takes over and frees after
					// conversion.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetId);
			return cb_getId;
		}

		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Peldavel.Android.Pdfwriter.XObjectImage __this = global::Java.Lang.Object.GetObject<global::Peldavel.Android.Pdfwriter.XObjectImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a new local reference that becomes the Java method's return value,
			// so nothing here deletes it.
			return JNIEnv.NewString (__this.Id);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='peldavel.android.pdfwriter']/class[@name='XObjectImage']/method[@name='getName' and count(parameter)=0]"
		public virtual unsafe string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Follows the same pattern as Id: the returned local reference is converted
					// and released by GetString.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Peldavel.Android.Pdfwriter.XObjectImage __this = global::Java.Lang.Object.GetObject<global::Peldavel.Android.Pdfwriter.XObjectImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed override's string into a new Java string and returns it to the
			// Java caller.
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='peldavel.android.pdfwriter']/class[@name='XObjectImage']/method[@name='getWidth' and count(parameter)=0]"
		public virtual unsafe int Width {
			[Register ("getWidth", "()I", "GetGetWidthHandler")]
			get {
				const string __id = "getWidth.()I";
				// Dispatch works as it does for Height: virtual for this exact type, non-virtual
				// into Java for managed subclasses.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getWidth;
#pragma warning disable 0169
		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth == null)
				cb_getWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetWidth);
			return cb_getWidth;
		}

		static int n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Peldavel.Android.Pdfwriter.XObjectImage __this = global::Java.Lang.Object.GetObject<global::Peldavel.Android.Pdfwriter.XObjectImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolves the managed peer without taking the caller's reference, then runs the
			// virtual Width so any override answers.
			return __this.Width;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='peldavel.android.pdfwriter']/class[@name='XObjectImage']/method[@name='appendToDocument' and count(parameter)=0]"
		[Register ("appendToDocument", "()V", "GetAppendToDocumentHandler")]
		public virtual unsafe void AppendToDocument ()
		{
			const string __id = "appendToDocument.()V";
			// Runs appendToDocument on this instance's Java object. It takes no arguments and
			// returns nothing, so the only effect is on the Java side.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_appendToDocument;
#pragma warning disable 0169
		static Delegate GetAppendToDocumentHandler ()
		{
			if (cb_appendToDocument == null)
				cb_appendToDocument = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_AppendToDocument);
			return cb_appendToDocument;
		}

		static void n_AppendToDocument (IntPtr jnienv, IntPtr native__this)
		{
			global::Peldavel.Android.Pdfwriter.XObjectImage __this = global::Java.Lang.Object.GetObject<global::Peldavel.Android.Pdfwriter.XObjectImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Routes a Java-side call of appendToDocument to the managed AppendToDocument, which
			// reaches any override.
			__this.AppendToDocument ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='peldavel.android.pdfwriter']/class[@name='XObjectImage']/method[@name='asXObjectReference' and count(parameter)=0]"
		[Register ("asXObjectReference", "()Ljava/lang/String;", "GetAsXObjectReferenceHandler")]
		public virtual unsafe string AsXObjectReference ()
		{
			const string __id = "asXObjectReference.()Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The string that asXObjectReference returns arrives as a local reference, and
				// GetString frees it after copying.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_asXObjectReference;
#pragma warning disable 0169
		static Delegate GetAsXObjectReferenceHandler ()
		{
			if (cb_asXObjectReference == null)
				cb_asXObjectReference = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsXObjectReference);
			return cb_asXObjectReference;
		}

		static IntPtr n_AsXObjectReference (IntPtr jnienv, IntPtr native__this)
		{
			global::Peldavel.Android.Pdfwriter.XObjectImage __this = global::Java.Lang.Object.GetObject<global::Peldavel.Android.Pdfwriter.XObjectImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a new Java string, and that local reference is
			// handed back to the Java caller as the return value.
			return JNIEnv.NewString (__this.AsXObjectReference ());
		}
#pragma warning restore 0169

	}
}
