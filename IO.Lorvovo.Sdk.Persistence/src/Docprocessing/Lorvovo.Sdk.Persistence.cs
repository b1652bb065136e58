/*
 * Exposes a Java page-processing class and a Java page-storage interface to C# through JNI.
 * PageProcessor finds Java members through one static JniPeerMembers table. Each of its methods
 * packs argument handles into a stack array, calls the Java method by name and signature on its
 * own peer, and wraps the returned local reference as a managed object. IPageStorage maps Java
 * getters and methods onto C# properties and methods. Its Register attributes pair each member
 * with a Java name, a JNI signature and a handler. The delegates at the end describe native
 * callback shapes that take the JNI environment and class pointers.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable CS0169, CS0414, CS1591, CS0649

namespace IO.Lorvovo.Sdk.Docprocessing
{
	/// <summary>
	/// DoNotGenerateAcw=true tells the Android build not to emit a Java callable wrapper, because
	/// the Java class named here already exists. That name must match the one passed to
	/// XAPeerMembers below.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("io/lorvovo/sdk/docprocessing/PageProcessor", DoNotGenerateAcw=true)]
	public sealed class PageProcessor
		: global::Java.Lang.Object
	{
		/// <summary>
		/// Returns the JNI class handle from the shared _members table. The `new` modifier hides
		/// the base member of the same name, so each bound type reports its own class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base class this type's member table, so lookups done in Java.Lang.Object
			// resolve against the Java PageProcessor class and not java.lang.Object.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Gives the JNI class handle that, with ThresholdType, tells the base class which Java
			// and managed type this peer is bound to.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Gives the managed type recorded in _members. Here that is PageProcessor itself.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer states whether the new peer takes ownership of
		/// the handle. Because this is internal and no other constructor is shown, managed callers
		/// get instances from Java and do not create them here.
		/// </summary>
		internal PageProcessor (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Built once per type when the class is first used, and shared by every instance. Each
		/// InvokeNonvirtual* call below looks up and caches its method ID through this table.
		/// </summary>
		static readonly JniPeerMembers _members =
			new XAPeerMembers ("io/lorvovo/sdk/docprocessing/PageProcessor", typeof (PageProcessor));

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.docprocessing']/class[@name='PageProcessor']/method[@name='applyFilter' and count(parameter)=2 and parameter[1][@type='io.lorvovo.sdk.persistence.Page'] and parameter[2][@type='io.lorvovo.sdk.process.ImageFilterType']]"
		[global::Android.Runtime.RegisterAttribute ("applyFilter", "(Lio/lorvovo/sdk/persistence/Page;Lio/lorvovo/sdk/process/ImageFilterType;)Lio/lorvovo/sdk/persistence/Page;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Persistence.Page ApplyFilter (global::IO.Lorvovo.Sdk.Persistence.Page page, global::IO.Lorvovo.Sdk.Process.ImageFilterType filter)
		{
			// A null page or filter is sent as IntPtr.Zero, which Java sees as null; whether that
			// is accepted is up to the Java method.
			try {
				// The stack array holds the two JNI arguments in Java parameter order and is freed
				// when the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((page == null) ? IntPtr.Zero : ((global::Java.Lang.Object) page).Handle);
				__args [1] = new JniArgumentValue ((filter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) filter).Handle);
				// The key is the Java name, a dot, then the JNI signature; it must match the
				// Register attribute exactly, or the lookup fails at run time. A nonvirtual call
				// runs PageProcessor's own Java implementation directly.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("applyFilter.(Lio/lorvovo/sdk/persistence/Page;Lio/lorvovo/sdk/process/ImageFilterType;)Lio/lorvovo/sdk/persistence/Page;", this, __args);
				// TransferLocalRef makes the returned wrapper own the local reference and release
				// it. A Java null result comes back as a managed null.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Persistence.Page> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed wrappers reachable until the Java call has returned, so a
				// finalizer cannot release the handles copied into __args mid-call.
				global::System.GC.KeepAlive (page);
				global::System.GC.KeepAlive (filter);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.docprocessing']/class[@name='PageProcessor']/method[@name='cropAndRotate' and count(parameter)=3 and parameter[1][@type='io.lorvovo.sdk.persistence.Page'] and parameter[2][@type='int'] and parameter[3][@type='java.util.List']]"
		[global::Android.Runtime.RegisterAttribute ("cropAndRotate", "(Lio/lorvovo/sdk/persistence/Page;ILjava/util/List;)Lio/lorvovo/sdk/persistence/Page;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Persistence.Page CropAndRotate (global::IO.Lorvovo.Sdk.Persistence.Page page, int times, global::System.Collections.Generic.IList<global::Android.Graphics.PointF> polygon)
		{
			// Builds a Java list from the managed points as a new local reference. That reference
			// is owned here and deleted in the finally block.
			IntPtr native_polygon = global::Android.Runtime.JavaList<global::Android.Graphics.PointF>.ToLocalJniHandle (polygon);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((page == null) ? IntPtr.Zero : ((global::Java.Lang.Object) page).Handle);
				// The count goes to Java as a plain int with no range check on this side; how
				// values such as 0, negatives or 5 are read is decided in Java.
				__args [1] = new JniArgumentValue (times);
				// Passes the converted list handle, not the managed polygon object.
				__args [2] = new JniArgumentValue (native_polygon);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("cropAndRotate.(Lio/lorvovo/sdk/persistence/Page;ILjava/util/List;)Lio/lorvovo/sdk/persistence/Page;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Persistence.Page> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleted even when the call throws, so repeated calls do not fill the JNI local
				// reference table. It runs before the KeepAlive calls, and those only affect
				// managed objects.
				JNIEnv.DeleteLocalRef (native_polygon);
				global::System.GC.KeepAlive (page);
				// The managed list is kept alive alongside page until the call ends.
				global::System.GC.KeepAlive (polygon);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.docprocessing']/class[@name='PageProcessor']/method[@name='detectDocument' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.persistence.Page']]"
		[global::Android.Runtime.RegisterAttribute ("detectDocument", "(Lio/lorvovo/sdk/persistence/Page;)Lio/lorvovo/sdk/persistence/Page;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Persistence.Page DetectDocument (global::IO.Lorvovo.Sdk.Persistence.Page page)
		{
			// Same pattern as ApplyFilter with a single argument; the result is whatever Page
			// object Java returns, or null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((page == null) ? IntPtr.Zero : ((global::Java.Lang.Object) page).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("detectDocument.(Lio/lorvovo/sdk/persistence/Page;)Lio/lorvovo/sdk/persistence/Page;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Persistence.Page> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (page);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.docprocessing']/class[@name='PageProcessor']/method[@name='generateFilteredPreview' and count(parameter)=2 and parameter[1][@type='io.lorvovo.sdk.persistence.Page'] and parameter[2][@type='io.lorvovo.sdk.process.ImageFilterType']]"
		[global::Android.Runtime.RegisterAttribute ("generateFilteredPreview", "(Lio/lorvovo/sdk/persistence/Page;Lio/lorvovo/sdk/process/ImageFilterType;)Landroid/graphics/Bitmap;", "")]
		public unsafe global::Android.Graphics.Bitmap GenerateFilteredPreview (global::IO.Lorvovo.Sdk.Persistence.Page page, global::IO.Lorvovo.Sdk.Process.ImageFilterType filter)
		{
			// Follows the ApplyFilter argument pattern, but the Java method returns an
			// android.graphics.Bitmap rather than a Page.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((page == null) ? IntPtr.Zero : ((global::Java.Lang.Object) page).Handle);
				__args [1] = new JniArgumentValue ((filter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) filter).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("generateFilteredPreview.(Lio/lorvovo/sdk/persistence/Page;Lio/lorvovo/sdk/process/ImageFilterType;)Landroid/graphics/Bitmap;", this, __args);
				// The Bitmap wrapper takes ownership of the local reference; release it through
				// its Dispose or Recycle methods when done.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (page);
				global::System.GC.KeepAlive (filter);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.docprocessing']/class[@name='PageProcessor']/method[@name='rotate' and count(parameter)=2 and parameter[1][@type='io.lorvovo.sdk.persistence.Page'] and parameter[2][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("rotate", "(Lio/lorvovo/sdk/persistence/Page;I)Lio/lorvovo/sdk/persistence/Page;", "")]
		public unsafe global::IO.Lorvovo.Sdk.Persistence.Page Rotate (global::IO.Lorvovo.Sdk.Persistence.Page page, int times)
		{
			// Differs from CropAndRotate only in taking no polygon, so it has no list handle to
			// convert or delete.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((page == null) ? IntPtr.Zero : ((global::Java.Lang.Object) page).Handle);
				// Passed through unchanged as a Java int, as in CropAndRotate.
				__args [1] = new JniArgumentValue (times);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("rotate.(Lio/lorvovo/sdk/persistence/Page;I)Lio/lorvovo/sdk/persistence/Page;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Persistence.Page> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only page needs KeepAlive, since times is a value copied into __args.
				global::System.GC.KeepAlive (page);
			}
		}

	}
}

internal delegate IntPtr _JniMarshal_PPIL_L (IntPtr jnienv, IntPtr klass, int p0, IntPtr p1);
/// <summary>
/// Three handle parameters returning bool; the JNI environment and class pointers always come
/// first.
/// </summary>
internal delegate bool _JniMarshal_PPLLL_Z (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2);
internal delegate IntPtr _JniMarshal_PPLL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
internal delegate void _JniMarshal_PPLL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
/// <summary>
/// The one-handle variants differ only in return kind: handle for _L, nothing for _V, bool for _Z.
/// </summary>
internal delegate IntPtr _JniMarshal_PPL_L (IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate void _JniMarshal_PPL_V (IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate bool _JniMarshal_PPL_Z (IntPtr jnienv, IntPtr klass, IntPtr p0);
/// <summary>
/// Takes only the JNI environment and class pointers and returns a handle, the shape of a
/// no-argument getter.
/// </summary>
internal delegate IntPtr _JniMarshal_PP_L (IntPtr jnienv, IntPtr klass);

namespace IO.Lorvovo.Sdk.Persistence {
	/// <summary>
	/// The third value names the invoker type used to wrap a Java object that implements
	/// PageStorage when no managed class does. That invoker type must exist under exactly this
	/// name.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("io/lorvovo/sdk/persistence/PageStorage", "", "IO.Lorvovo.Sdk.Persistence.IPageStorageInvoker")]
	public interface IPageStorage : global::Android.Runtime.IJavaObject, global::System.IDisposable, IJavaPeerable {
		/// <summary>
		/// The handler strings name a method and an assembly; both must keep matching
		/// IPageStorageInvoker and the Lorvovo.SDK.Persistence assembly, or managed
		/// implementations cannot be called from Java.
		/// </summary>
		global::Java.IO.File PagesDirectory {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.persistence']/class[@name='PageStorage']/method[@name='getPagesDirectory' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPagesDirectory", "()Ljava/io/File;", "GetGetPagesDirectoryHandler:IO.Lorvovo.Sdk.Persistence.IPageStorageInvoker, Lorvovo.SDK.Persistence")]
			get;
		}

		/// <summary>
		/// The JNI signature says only java.util.List, so the signature does not check that
		/// elements are strings; the managed side presents the list as strings.
		/// </summary>
		global::System.Collections.Generic.IList<string> StoredPages {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.persistence']/class[@name='PageStorage']/method[@name='getStoredPages' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getStoredPages", "()Ljava/util/List;", "GetGetStoredPagesHandler:IO.Lorvovo.Sdk.Persistence.IPageStorageInvoker, Lorvovo.SDK.Persistence")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.persistence']/class[@name='PageStorage']/method[@name='getDocumentImage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getDocumentImage", "(Ljava/lang/String;)Ljava/io/File;", "GetGetDocumentImage_Ljava_lang_String_Handler:IO.Lorvovo.Sdk.Persistence.IPageStorageInvoker, Lorvovo.SDK.Persistence")]
		global::Java.IO.File GetDocumentImage (string pageId);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.persistence']/class[@name='PageStorage']/method[@name='getDocumentImagePreview' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getDocumentImagePreview", "(Ljava/lang/String;)Ljava/io/File;", "GetGetDocumentImagePreview_Ljava_lang_String_Handler:IO.Lorvovo.Sdk.Persistence.IPageStorageInvoker, Lorvovo.SDK.Persistence")]
		global::Java.IO.File GetDocumentImagePreview (string pageId);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.persistence']/class[@name='PageStorage']/method[@name='getFilteredImagePreview' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='io.lorvovo.sdk.process.ImageFilterType']]"
		[global::Android.Runtime.Register ("getFilteredImagePreview", "(Ljava/lang/String;Lio/lorvovo/sdk/process/ImageFilterType;)Ljava/io/File;", "GetGetFilteredImagePreview_Ljava_lang_String_Lio_lorvovo_sdk_process_ImageFilterType_Handler:IO.Lorvovo.Sdk.Persistence.IPageStorageInvoker, Lorvovo.SDK.Persistence")]
		global::Java.IO.File GetFilteredImagePreview (string pageId, global::IO.Lorvovo.Sdk.Process.ImageFilterType filterType);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.persistence']/class[@name='PageStorage']/method[@name='getOriginalImage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getOriginalImage", "(Ljava/lang/String;)Ljava/io/File;", "GetGetOriginalImage_Ljava_lang_String_Handler:IO.Lorvovo.Sdk.Persistence.IPageStorageInvoker, Lorvovo.SDK.Persistence")]
		global::Java.IO.File GetOriginalImage (string pageId);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.persistence']/class[@name='PageStorage']/method[@name='getOriginalImagePreview' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getOriginalImagePreview", "(Ljava/lang/String;)Ljava/io/File;", "GetGetOriginalImagePreview_Ljava_lang_String_Handler:IO.Lorvovo.Sdk.Persistence.IPageStorageInvoker, Lorvovo.SDK.Persistence")]
		global::Java.IO.File GetOriginalImagePreview (string pageId);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.persistence']/class[@name='PageStorage']/method[@name='getPageDir' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getPageDir", "(Ljava/lang/String;)Ljava/io/File;", "GetGetPageDir_Ljava_lang_String_Handler:IO.Lorvovo.Sdk.Persistence.IPageStorageInvoker, Lorvovo.SDK.Persistence")]
		global::Java.IO.File GetPageDir (string pageId);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.persistence']/class[@name='PageStorage']/method[@name='getUnfilteredDocumentImage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getUnfilteredDocumentImage", "(Ljava/lang/String;)Ljava/io/File;", "GetGetUnfilteredDocumentImage_Ljava_lang_String_Handler:IO.Lorvovo.Sdk.Persistence.IPageStorageInvoker, Lorvovo.SDK.Persistence")]
		global::Java.IO.File GetUnfilteredDocumentImage (string pageId);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.persistence']/class[@name='PageStorage']/method[@name='getUnfilteredDocumentImagePreview' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getUnfilteredDocumentImagePreview", "(Ljava/lang/String;)Ljava/io/File;", "GetGetUnfilteredDocumentImagePreview_Ljava_lang_String_Handler:IO.Lorvovo.Sdk.Persistence.IPageStorageInvoker, Lorvovo.SDK.Persistence")]
		global::Java.IO.File GetUnfilteredDocumentImagePreview (string pageId);

	}
}
