/*
 * Exposes the Java class io/lorvovo/sdk/persistence/PageStorageProcessor and its nested
 * Configuration, Companion, Size and WhenMappings classes to C# as managed peers over JNI. Members
 * that call into Java follow one path: they pack managed arguments into a stack-allocated
 * JniArgumentValue array and call the Java member by its "name.signature" key through the type's
 * static JniPeerMembers table. Any returned local reference is then wrapped as a managed object
 * that takes ownership of it. Managed arguments are kept reachable with GC.KeepAlive until the
 * Java call has returned. Byte arrays and lists are first turned into temporary Java objects whose
 * local references are released in finally blocks. The actual storage work, such as building
 * previews and saving or erasing pages, happens on the Java side, and each peer holds no state
 * beyond its handle.
 */
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Persistence
{
	/// <summary>
	/// The Register attribute ties this managed type to the JNI class name, and the same string
	/// must appear in _members below. DoNotGenerateAcw=true marks the type as a wrapper over an
	/// existing Java class rather than one Java has to call back into.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/persistence/PageStorageProcessor", DoNotGenerateAcw=true)]
	public sealed class PageStorageProcessor : global::Java.Lang.Object {
		/// <summary>
		/// Returns the raw jclass handle resolved through _members, for code that needs the class
		/// reference itself rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the shared per-type member table, which is how inherited
		/// plumbing finds this class's JNI members. It is hidden from the editor and debugger
		/// because callers never use it directly.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base class uses the Java class handle and managed type reported here to know which
		/// level of the hierarchy this peer belongs to. Both come from _members, so they cannot
		/// drift from the registered class name.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Adopts an existing Java reference, and transfer decides whether this peer takes over,
		/// copies or only borrows the JNI handle. No public constructor is shown for this class, so
		/// instances come from Java through GetObject using this path.
		/// </summary>
		internal PageStorageProcessor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// A single static table holds this class's JNI lookups. Every method below finds its Java
		/// method by a "name.signature" string through it, so renaming the Java class means
		/// changing this string and the Register attribute together.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/persistence/PageStorageProcessor", typeof (PageStorageProcessor));

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.persistence']/class[@name='PageStorageProcessor']/method[@name='createPreviewTo' and count(parameter)=2 and parameter[1][@type='java.io.File'] and parameter[2][@type='android.graphics.Bitmap']]"
		[Register ("createPreviewTo", "(Ljava/io/File;Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", "")]
		public unsafe global::Android.Graphics.Bitmap? CreatePreviewTo (global::Java.IO.File previewFile, global::Android.Graphics.Bitmap bitmap)
		{
			// The try/finally keeps both arguments alive until after the Java call, even if
			// createPreviewTo throws.
			try {
				// Holds two slots, one for each Java parameter, in the order the signature lists
				// them: File first, then Bitmap. Swapping them would pass a File where Java
				// expects a Bitmap.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// A null managed previewFile is sent as a null JNI reference (IntPtr.Zero), and
				// the Java method decides what that means. Otherwise the peer's existing handle is
				// passed, with no copy.
				__args [0] = new global::Java.Interop.JniArgumentValue ((previewFile == null) ? IntPtr.Zero : ((global::Java.Lang.Object) previewFile).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((bitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
				// The nonvirtual invoke runs exactly this class's createPreviewTo with no override
				// lookup. The key must match the Register signature character for character, or
				// the method lookup fails at run time.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("createPreviewTo.(Ljava/io/File;Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", this, __args);
				// GetObject wraps the returned local reference, and TransferLocalRef gives the
				// wrapper ownership so the reference is not leaked. A null Java result comes back
				// as null, which is why the return type is nullable.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Without these calls the GC could collect previewFile or bitmap once their
				// handles had been read, and that would free the references Java is still using.
				global::System.GC.KeepAlive (previewFile);
				global::System.GC.KeepAlive (bitmap);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.persistence']/class[@name='PageStorageProcessor']/method[@name='createPreviewTo' and count(parameter)=2 and parameter[1][@type='java.io.File'] and parameter[2][@type='byte[]']]"
		[Register ("createPreviewTo", "(Ljava/io/File;[B)Landroid/graphics/Bitmap;", "")]
		public unsafe global::Android.Graphics.Bitmap? CreatePreviewTo (global::Java.IO.File previewFile, byte[] image)
		{
			// NewArray copies the managed bytes into a new Java byte[] local reference before the
			// call. For example, a 3-byte image becomes a 3-element Java array, and
			// createPreviewTo works on that copy rather than on image.
			IntPtr native_image = global::Android.Runtime.JNIEnv.NewArray (image);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((previewFile == null) ? IntPtr.Zero : ((global::Java.Lang.Object) previewFile).Handle);
				// Only the Java array's handle crosses JNI. Changes Java makes reach image solely
				// through the copy-back in the finally block.
				__args [1] = new global::Java.Interop.JniArgumentValue (native_image);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("createPreviewTo.(Ljava/io/File;[B)Landroid/graphics/Bitmap;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This block runs whether createPreviewTo returns or throws, so the local
				// reference from NewArray is released on every path that created one. With a null
				// image there is nothing to copy back or release.
				if (image != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_image, image);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_image);
				}
				// This keeps previewFile reachable for the whole call. The array is protected
				// separately by the next line.
				global::System.GC.KeepAlive (previewFile);
				global::System.GC.KeepAlive (image);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.persistence']/class[@name='PageStorageProcessor']/method[@name='eraseAllDraftPagesData' and count(parameter)=0]"
		[Register ("eraseAllDraftPagesData", "()V", "")]
		public unsafe void EraseAllDraftPagesData ()
		{
			// The argument pointer is null because eraseAllDraftPagesData takes no parameters.
			// Which files or records are removed is decided entirely on the Java side.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("eraseAllDraftPagesData.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.persistence']/class[@name='PageStorageProcessor']/method[@name='eraseDraftPageData' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.persistence.Page']]"
		[Register ("eraseDraftPageData", "(Lio/lorvovo/sdk/persistence/Page;)V", "")]
		public unsafe void EraseDraftPageData (global::IO.Lorvovo.Sdk.Persistence.Page page)
		{
			// Like the other Page methods, this passes one handle and returns nothing, so the only
			// cleanup needed is keeping page alive.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null page becomes IntPtr.Zero here and is not rejected on the managed side;
				// any check happens in Java.
				__args [0] = new global::Java.Interop.JniArgumentValue ((page == null) ? IntPtr.Zero : ((global::Java.Lang.Object) page).Handle);
				// If the Java method throws, the exception propagates out of this call after the
				// finally block has run.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("eraseDraftPageData.(Lio/lorvovo/sdk/persistence/Page;)V", this, __args);
			} finally {
				// This keeps the Page peer and its handle valid until eraseDraftPageData returns.
				global::System.GC.KeepAlive (page);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.persistence']/class[@name='PageStorageProcessor']/method[@name='erasePageData' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.persistence.Page']]"
		[Register ("erasePageData", "(Lio/lorvovo/sdk/persistence/Page;)V", "")]
		public unsafe void ErasePageData (global::IO.Lorvovo.Sdk.Persistence.Page page)
		{
			// This has the same shape as EraseDraftPageData. Only the key string differs, so
			// mixing up the two names would silently run the other Java method.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null page is sent as a null JNI reference, just as in the other Page methods.
				__args [0] = new global::Java.Interop.JniArgumentValue ((page == null) ? IntPtr.Zero : ((global::Java.Lang.Object) page).Handle);
				// The key names erasePageData, a different Java method from eraseDraftPageData.
				// Which data each one erases is defined only by the Java code.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("erasePageData.(Lio/lorvovo/sdk/persistence/Page;)V", this, __args);
			} finally {
				// The finally block runs on both success and failure, so page stays reachable
				// throughout the call.
				global::System.GC.KeepAlive (page);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.persistence']/class[@name='PageStorageProcessor']/method[@name='finalizeDraftPage' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.persistence.Page']]"
		[Register ("finalizeDraftPage", "(Lio/lorvovo/sdk/persistence/Page;)V", "")]
		public unsafe void FinalizeDraftPage (global::IO.Lorvovo.Sdk.Persistence.Page page)
		{
			// This passes the Page by handle and returns nothing. Any result of finalizing shows
			// up only in the state the Java side keeps.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null page is passed through as IntPtr.Zero, with no managed-side check.
				__args [0] = new global::Java.Interop.JniArgumentValue ((page == null) ? IntPtr.Zero : ((global::Java.Lang.Object) page).Handle);
				// The nonvirtual call targets this class's finalizeDraftPage directly, using the
				// Register signature as its lookup key.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("finalizeDraftPage.(Lio/lorvovo/sdk/persistence/Page;)V", this, __args);
			} finally {
				// This keeps the Page peer alive until the Java call has finished.
				global::System.GC.KeepAlive (page);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.persistence']/class[@name='PageStorageProcessor']/method[@name='saveBitmapTo' and count(parameter)=2 and parameter[1][@type='java.io.File'] and parameter[2][@type='android.graphics.Bitmap']]"
		[Register ("saveBitmapTo", "(Ljava/io/File;Landroid/graphics/Bitmap;)V", "")]
		public unsafe void SaveBitmapTo (global::Java.IO.File file, global::Android.Graphics.Bitmap bitmap)
		{
			// This mirrors the Bitmap overload of CreatePreviewTo but returns void, so there is no
			// result to wrap or own.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// File goes in slot 0 and Bitmap in slot 1, matching
				// "(Ljava/io/File;Landroid/graphics/Bitmap;)V". A null value for either becomes
				// IntPtr.Zero.
				__args [0] = new global::Java.Interop.JniArgumentValue ((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((bitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
				// Java writes to the file, and nothing is returned to C#, so failures are seen
				// only as thrown exceptions.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("saveBitmapTo.(Ljava/io/File;Landroid/graphics/Bitmap;)V", this, __args);
			} finally {
				// Both peers must outlive the call because only their handles were placed in the
				// argument array.
				global::System.GC.KeepAlive (file);
				global::System.GC.KeepAlive (bitmap);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.persistence']/class[@name='PageStorageProcessor']/method[@name='saveByteArrayTo' and count(parameter)=2 and parameter[1][@type='java.io.File'] and parameter[2][@type='byte[]']]"
		[Register ("saveByteArrayTo", "(Ljava/io/File;[B)V", "")]
		public unsafe void SaveByteArrayTo (global::Java.IO.File file, byte[] bitmap)
		{
			// Despite its name, the bitmap parameter is a byte[]. NewArray copies its bytes into a
			// new Java array local reference, which is the object Java actually receives.
			IntPtr native_bitmap = global::Android.Runtime.JNIEnv.NewArray (bitmap);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
				// This passes the Java copy of the array. The managed array is updated afterwards
				// only through the copy-back in the finally block.
				__args [1] = new global::Java.Interop.JniArgumentValue (native_bitmap);
				// The key "saveByteArrayTo.(Ljava/io/File;[B)V" selects the byte[] overload; [B is
				// the JNI form of byte[].
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("saveByteArrayTo.(Ljava/io/File;[B)V", this, __args);
			} finally {
				if (bitmap != null) {
					// This uses the same copy-back as CreatePreviewTo. The caller's array ends up
					// holding whatever the Java array held when saveByteArrayTo returned, and the
					// local reference is zaldenia afterwards. Nothing is copied or zaldenia for a null
					// array.
					global::Android.Runtime.JNIEnv.CopyArray (native_bitmap, bitmap);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bitmap);
				}
				// Keeps file reachable until after the Java call; the array is covered by the next
				// line.
				global::System.GC.KeepAlive (file);
				global::System.GC.KeepAlive (bitmap);
			}
		}

		/// <summary>
		/// Wraps the Java nested class PageStorageProcessor$Configuration; $ is how the JVM names a
		/// nested class. It carries the eight settings passed to the full constructor.
		/// </summary>
		[global::Android.Runtime.Register ("io/lorvovo/sdk/persistence/PageStorageProcessor$Configuration", DoNotGenerateAcw=true)]
		public sealed class Configuration : global::Java.Lang.Object {
			/// <summary>
			/// Resolves the Configuration class handle through this type's own _members, not the
			/// outer class's table.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returns the member table for Configuration, so inherited plumbing looks up members
			/// on the nested Java class.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the Configuration class handle and managed type. Both are derived from
			/// _members so they stay consistent with the Register name.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
			/// <summary>
			/// Used when Java hands back an existing Configuration, for example from DEFAULT or
			/// Copy, so that no new Java object is created.
			/// </summary>
			internal Configuration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// Keyed by the nested Java name with the $ separators. Every Configuration member call
			/// resolves through this table.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/persistence/PageStorageProcessor$Configuration", typeof (Configuration));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.persistence']/class[@name='PageStorageProcessor.Configuration']/constructor[@name='PageStorageProcessor.Configuration' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Configuration () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a handle is already attached when this body runs, the Java object already
				// exists. Going on would create a second one and orphan the first, so the
				// constructor returns early.
				if (Handle != IntPtr.Zero)
					return;

				// Construction is split into steps. StartCreateInstance produces the Java
				// reference, SetHandle binds it to this peer and takes ownership, and
				// FinishCreateInstance completes the Java constructor. The handle has to be set
				// before the finish step so it has a target.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);

				// This uses the same "()V" signature as the start step. Passing a different
				// signature here would not match the object begun above.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.persistence']/class[@name='PageStorageProcessor.Configuration']/constructor[@name='PageStorageProcessor.Configuration' and count(parameter)=8 and parameter[1][@type='boolean'] and parameter[2][@type='boolean'] and parameter[3][@type='io.lorvovo.sdk.persistence.PageStorageProcessor.Configuration.Size'] and parameter[4][@type='float'] and parameter[5][@type='int'] and parameter[6][@type='java.util.List'] and parameter[7][@type='android.graphics.RectF'] and parameter[8][@type='io.lorvovo.sdk.persistence.PageImageSource']]"
			[Register (".ctor", "(ZZLio/lorvovo/sdk/persistence/PageStorageProcessor$Configuration$Size;FILjava/util/List;Landroid/graphics/RectF;Lio/lorvovo/sdk/persistence/PageImageSource;)V", "")]
			public unsafe Configuration (bool createPreview, bool createDocument, global::IO.Lorvovo.Sdk.Persistence.PageStorageProcessor.Configuration.Size? documentImageSizeLimit, float imageScale, int imageOrientation, global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Core.Contourdetector.PageAspectRatio>? requiredAspectRatios, global::Android.Graphics.RectF? rectOfInterest, global::IO.Lorvovo.Sdk.Persistence.PageImageSource? pageImageSource) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The early return is needed for the same reason as in the no-argument
				// constructor: without it, this peer would create a duplicate Java object when it
				// already has a handle.
				if (Handle != IntPtr.Zero)
					return;

				// The list is converted into a java.util.List local reference before the try
				// begins, so the finally block can always release it even if a later step throws.
				IntPtr native_requiredAspectRatios = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Core.Contourdetector.PageAspectRatio>.ToLocalJniHandle (requiredAspectRatios);
				try {
					// Eight slots, in the exact order of
					// "(ZZ…Size;FI…List;…RectF;…PageImageSource;)V": bool, bool, Size, float, int,
					// List, RectF, PageImageSource. Reordering them would misread every argument
					// after the change.
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [8];
					// Primitive arguments (bool, float, int) are copied by value into their slots.
					// The object arguments that follow go by handle, with null becoming
					// IntPtr.Zero.
					__args [0] = new global::Java.Interop.JniArgumentValue (createPreview);
					__args [1] = new global::Java.Interop.JniArgumentValue (createDocument);
					__args [2] = new global::Java.Interop.JniArgumentValue ((documentImageSizeLimit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) documentImageSizeLimit).Handle);
					__args [3] = new global::Java.Interop.JniArgumentValue (imageScale);
					__args [4] = new global::Java.Interop.JniArgumentValue (imageOrientation);
					__args [5] = new global::Java.Interop.JniArgumentValue (native_requiredAspectRatios);
					__args [6] = new global::Java.Interop.JniArgumentValue ((rectOfInterest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rectOfInterest).Handle);
					__args [7] = new global::Java.Interop.JniArgumentValue ((pageImageSource == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pageImageSource).Handle);
					// this.GetType() lets a managed subclass be created as its own registered Java
					// type. The same argument array is reused for both steps.
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("(ZZLio/lorvovo/sdk/persistence/PageStorageProcessor$Configuration$Size;FILjava/util/List;Landroid/graphics/RectF;Lio/lorvovo/sdk/persistence/PageImageSource;)V", this.GetType (), __args);
					SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);

					// The finish step gets the identical signature and arguments, so the Java
					// constructor sees the values the start step was given.
					_members.InstanceMethods.FinishCreateInstance ("(ZZLio/lorvovo/sdk/persistence/PageStorageProcessor$Configuration$Size;FILjava/util/List;Landroid/graphics/RectF;Lio/lorvovo/sdk/persistence/PageImageSource;)V", this, __args);
				} finally {
					// Frees the temporary Java list whether construction succeeded or threw. The
					// managed list itself is untouched.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_requiredAspectRatios);
					global::System.GC.KeepAlive (documentImageSizeLimit);
					global::System.GC.KeepAlive (requiredAspectRatios);
					global::System.GC.KeepAlive (rectOfInterest);
					global::System.GC.KeepAlive (pageImageSource);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.persistence']/class[@name='PageStorageProcessor.Configuration']/method[@name='DEFAULT' and count(parameter)=0]"
			[Register ("DEFAULT", "()Lio/lorvovo/sdk/persistence/PageStorageProcessor$Configuration;", "")]
			public static unsafe global::IO.Lorvovo.Sdk.Persistence.PageStorageProcessor.Configuration DEFAULT ()
			{
				// Calls Java's static DEFAULT method. Whether repeated calls return the same Java
				// object is up to Java, but each call here wraps the returned reference anew.
				const string __id = "DEFAULT.()Lio/lorvovo/sdk/persistence/PageStorageProcessor$Configuration;";
				try {
					// A static invoke needs no instance, and the argument pointer is null because
					// DEFAULT takes no parameters.
					global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Persistence.PageStorageProcessor.Configuration> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.persistence']/class[@name='PageStorageProcessor.Configuration']/method[@name='getCreateDocument' and count(parameter)=0]"
			public unsafe bool CreateDocument {
				// Each read of this property is a separate JNI call with no caching here. Code
				// that reads it in a loop should read it once into a local variable.
				[Register ("getCreateDocument", "()Z", "")]
				get {
					const string __id = "getCreateDocument.()Z";
					try {
						// Calls Java's getCreateDocument getter on this instance and returns its
						// boolean unchanged.
						return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.persistence']/class[@name='PageStorageProcessor.Configuration']/method[@name='getCreatePreview' and count(parameter)=0]"
			public unsafe bool CreatePreview {
				// Like CreateDocument, this reads the Java getter on every access instead of
				// storing a value in the peer.
				[Register ("getCreatePreview", "()Z", "")]
				get {
					const string __id = "getCreatePreview.()Z";
					try {
						// Returns the boolean from getCreatePreview. The empty finally block
						// exists only because there is nothing to release.
						return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.persistence']/class[@name='PageStorageProcessor.Configuration']/method[@name='getDocumentImageSizeLimit' and count(parameter)=0]"
			public unsafe global::IO.Lorvovo.Sdk.Persistence.PageStorageProcessor.Configuration.Size DocumentImageSizeLimit {
				[Register ("getDocumentImageSizeLimit", "()Lio/lorvovo/sdk/persistence/PageStorageProcessor$Configuration$Size;", "")]
				get {
					// The key includes the nested Size return type, so the lookup finds the getter
					// declared to return Configuration$Size.
					const string __id = "getDocumentImageSizeLimit.()Lio/lorvovo/sdk/persistence/PageStorageProcessor$Configuration$Size;";
					try {
						// The returned local reference is wrapped as a Size peer owned by the
						// caller's wrapper. A null Java result comes back as null even though the
						// property type is not marked nullable.
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Persistence.PageStorageProcessor.Configuration.Size> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.persistence']/class[@name='PageStorageProcessor.Configuration']/method[@name='getImageOrientation' and count(parameter)=0]"
			public unsafe int ImageOrientation {
				[Register ("getImageOrientation", "()I", "")]
				get {
					const string __id = "getImageOrientation.()I";
					try {
						// Returns the int from getImageOrientation exactly as Java holds it. No
						// range check or mapping is done here.
						return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.persistence']/class[@name='PageStorageProcessor.Configuration']/method[@name='getImageScale' and count(parameter)=0]"
			public unsafe float ImageScale {
				[Register ("getImageScale", "()F", "")]
				get {
					const string __id = "getImageScale.()F";
					try {
						// Reads the float from getImageScale through the Single invoke, which
						// matches the "()F" signature.
						return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.persistence']/class[@name='PageStorageProcessor.Configuration']/method[@name='getPageImageSource' and count(parameter)=0]"
			public unsafe global::IO.Lorvovo.Sdk.Persistence.PageImageSource PageImageSource {
				[Register ("getPageImageSource", "()Lio/lorvovo/sdk/persistence/PageImageSource;", "")]
				get {
					const string __id = "getPageImageSource.()Lio/lorvovo/sdk/persistence/PageImageSource;";
					try {
						// Wraps the returned PageImageSource reference, with ownership moved into
						// the wrapper through TransferLocalRef.
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Persistence.PageImageSource> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.persistence']/class[@name='PageStorageProcessor.Configuration']/method[@name='getRectOfInterest' and count(parameter)=0]"
			public unsafe global::Android.Graphics.RectF RectOfInterest {
				[Register ("getRectOfInterest", "()Landroid/graphics/RectF;", "")]
				get {
					const string __id = "getRectOfInterest.()Landroid/graphics/RectF;";
					try {
						// Wraps the RectF that Java returns. Whether it is the same object Java
						// holds internally depends on the Java getter.
						return global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.persistence']/class[@name='PageStorageProcessor.Configuration']/method[@name='getRequiredAspectRatios' and count(parameter)=0]"
			public unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Core.Contourdetector.PageAspectRatio>? RequiredAspectRatios {
				[Register ("getRequiredAspectRatios", "()Ljava/util/List;", "")]
				get {
					const string __id = "getRequiredAspectRatios.()Ljava/util/List;";
					try {
						// FromJniHandle wraps the returned java.util.List so it can be used as
						// IList<PageAspectRatio>. A null Java list gives a null result, which the
						// nullable return type allows.
						return global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Core.Contourdetector.PageAspectRatio>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.persistence']/class[@name='PageStorageProcessor.Configuration']/method[@name='component1' and count(parameter)=0]"
			[Register ("component1", "()Z", "")]
			public unsafe bool Component1 ()
			{
				// The componentN methods follow Kotlin's data-class destructuring. Their return
				// types line up with the constructor parameters in order (Z, Z, Size, F, I, List,
				// RectF, PageImageSource), so component1 matches the first boolean, createPreview.
				const string __id = "component1.()Z";
				try {
					return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.persistence']/class[@name='PageStorageProcessor.Configuration']/method[@name='component2' and count(parameter)=0]"
			[Register ("component2", "()Z", "")]
			public unsafe bool Component2 ()
			{
				// component2 returns a boolean, matching the constructor's second parameter,
				// createDocument.
				const string __id = "component2.()Z";
				try {
					return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.persistence']/class[@name='PageStorageProcessor.Configuration']/method[@name='component3' and count(parameter)=0]"
			[Register ("component3", "()Lio/lorvovo/sdk/persistence/PageStorageProcessor$Configuration$Size;", "")]
			public unsafe global::IO.Lorvovo.Sdk.Persistence.PageStorageProcessor.Configuration.Size Component3 ()
			{
				// component3 returns the Size in the third constructor position and is wrapped
				// like DocumentImageSizeLimit.
				const string __id = "component3.()Lio/lorvovo/sdk/persistence/PageStorageProcessor$Configuration$Size;";
				try {
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Persistence.PageStorageProcessor.Configuration.Size> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.persistence']/class[@name='PageStorageProcessor.Configuration']/method[@name='component4' and count(parameter)=0]"
			[Register ("component4", "()F", "")]
			public unsafe float Component4 ()
			{
				// component4 returns the float in the fourth position, the same type as
				// ImageScale.
				const string __id = "component4.()F";
				try {
					return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.persistence']/class[@name='PageStorageProcessor.Configuration']/method[@name='component5' and count(parameter)=0]"
			[Register ("component5", "()I", "")]
			public unsafe int Component5 ()
			{
				// component5 returns the int in the fifth position, the same type as
				// ImageOrientation.
				const string __id = "component5.()I";
				try {
					return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.persistence']/class[@name='PageStorageProcessor.Configuration']/method[@name='component6' and count(parameter)=0]"
			[Register ("component6", "()Ljava/util/List;", "")]
			public unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Core.Contourdetector.PageAspectRatio>? Component6 ()
			{
				// component6 wraps the returned java.util.List the same way RequiredAspectRatios
				// does.
				const string __id = "component6.()Ljava/util/List;";
				try {
					return global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Core.Contourdetector.PageAspectRatio>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.persistence']/class[@name='PageStorageProcessor.Configuration']/method[@name='component7' and count(parameter)=0]"
			[Register ("component7", "()Landroid/graphics/RectF;", "")]
			public unsafe global::Android.Graphics.RectF? Component7 ()
			{
				// component7 wraps the RectF in the seventh position. Here the return type is
				// marked nullable.
				const string __id = "component7.()Landroid/graphics/RectF;";
				try {
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.persistence']/class[@name='PageStorageProcessor.Configuration']/method[@name='component8' and count(parameter)=0]"
			[Register ("component8", "()Lio/lorvovo/sdk/persistence/PageImageSource;", "")]
			public unsafe global::IO.Lorvovo.Sdk.Persistence.PageImageSource? Component8 ()
			{
				// component8 wraps the PageImageSource in the last constructor position.
				const string __id = "component8.()Lio/lorvovo/sdk/persistence/PageImageSource;";
				try {
					return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Persistence.PageImageSource> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.persistence']/class[@name='PageStorageProcessor.Configuration']/method[@name='copy' and count(parameter)=8 and parameter[1][@type='boolean'] and parameter[2][@type='boolean'] and parameter[3][@type='io.lorvovo.sdk.persistence.PageStorageProcessor.Configuration.Size'] and parameter[4][@type='float'] and parameter[5][@type='int'] and parameter[6][@type='java.util.List'] and parameter[7][@type='android.graphics.RectF'] and parameter[8][@type='io.lorvovo.sdk.persistence.PageImageSource']]"
			[Register ("copy", "(ZZLio/lorvovo/sdk/persistence/PageStorageProcessor$Configuration$Size;FILjava/util/List;Landroid/graphics/RectF;Lio/lorvovo/sdk/persistence/PageImageSource;)Lio/lorvovo/sdk/persistence/PageStorageProcessor$Configuration;", "")]
			public unsafe global::IO.Lorvovo.Sdk.Persistence.PageStorageProcessor.Configuration? Copy (bool createPreview, bool createDocument, global::IO.Lorvovo.Sdk.Persistence.PageStorageProcessor.Configuration.Size? documentImageSizeLimit, float imageScale, int imageOrientation, global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Core.Contourdetector.PageAspectRatio>? requiredAspectRatios, global::Android.Graphics.RectF? rectOfInterest, global::IO.Lorvovo.Sdk.Persistence.PageImageSource? pageImageSource)
			{
				// Copy builds a new Configuration from all eight values given here. None of this
				// instance's current values are read on the managed side, so callers must supply
				// every field.
				IntPtr native_requiredAspectRatios = global::Android.Runtime.JavaList<global::IO.Lorvovo.Sdk.Core.Contourdetector.PageAspectRatio>.ToLocalJniHandle (requiredAspectRatios);
				try {
					// The argument layout is the same eight-slot, constructor-ordered array as in
					// the full constructor. The two must be kept in step if the Java signature
					// changes.
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [8];
					__args [0] = new global::Java.Interop.JniArgumentValue (createPreview);
					__args [1] = new global::Java.Interop.JniArgumentValue (createDocument);
					__args [2] = new global::Java.Interop.JniArgumentValue ((documentImageSizeLimit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) documentImageSizeLimit).Handle);
					__args [3] = new global::Java.Interop.JniArgumentValue (imageScale);
					__args [4] = new global::Java.Interop.JniArgumentValue (imageOrientation);
					__args [5] = new global::Java.Interop.JniArgumentValue (native_requiredAspectRatios);
					__args [6] = new global::Java.Interop.JniArgumentValue ((rectOfInterest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rectOfInterest).Handle);
					__args [7] = new global::Java.Interop.JniArgumentValue ((pageImageSource == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pageImageSource).Handle);
					// The key ends with the return type Configuration, which separates this copy
					// from any other overload with the same parameters.
					const string __id = "copy.(ZZLio/lorvovo/sdk/persistence/PageStorageProcessor$Configuration$Size;FILjava/util/List;Landroid/graphics/RectF;Lio/lorvovo/sdk/persistence/PageImageSource;)Lio/lorvovo/sdk/persistence/PageStorageProcessor$Configuration;";
					try {
						// This is an instance call, so the receiver is this Configuration, and the
						// result is a new Java object separate from this one.
						global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
						// Wraps the returned Configuration, giving the caller its own peer with
						// ownership of the local reference.
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Persistence.PageStorageProcessor.Configuration> (__result.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				} finally {
					// Zaldenia whether the copy call returns or throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_requiredAspectRatios);
					// These keep the object arguments alive until after the call, because only
					// their handles were placed in __args.
					global::System.GC.KeepAlive (documentImageSizeLimit);
					global::System.GC.KeepAlive (requiredAspectRatios);
					global::System.GC.KeepAlive (rectOfInterest);
					global::System.GC.KeepAlive (pageImageSource);
				}
			}

			/// <summary>
			/// Wraps Configuration's Kotlin companion object, the Java-side holder for members that
			/// Kotlin declares on the class itself.
			/// </summary>
			[global::Android.Runtime.Register ("io/lorvovo/sdk/persistence/PageStorageProcessor$Configuration$Companion", DoNotGenerateAcw=true)]
			public sealed class Companion : global::Java.Lang.Object {
				internal static IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}
				/// <summary>
				/// Used when Java hands back the existing companion instance; no new Java object is
				/// created on this path.
				/// </summary>
				internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
				/// <summary>
				/// Resolves against the Companion class name, so DEFAULT below is looked up on the
				/// companion, not on Configuration.
				/// </summary>
				static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/persistence/PageStorageProcessor$Configuration$Companion", typeof (Companion));

				// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.persistence']/class[@name='PageStorageProcessor.Configuration.Companion']/constructor[@name='PageStorageProcessor.Configuration.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
				[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
				public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// As in the other constructors, an already-attached handle means the Java
					// object exists, so no second one is created.
					if (Handle != IntPtr.Zero)
						return;

					try {
						global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
						// The marker argument is passed by handle, and a null marker becomes
						// IntPtr.Zero. The constructor has no other parameters.
						__args [0] = new global::Java.Interop.JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
						global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType (), __args);
						SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);

						// The finish step reuses the marker argument array, matching the
						// "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V" signature used to
						// start.
						_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
					} finally {
						global::System.GC.KeepAlive (_constructor_marker);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.persistence']/class[@name='PageStorageProcessor.Configuration.Companion']/method[@name='DEFAULT' and count(parameter)=0]"
				[Register ("DEFAULT", "()Lio/lorvovo/sdk/persistence/PageStorageProcessor$Configuration;", "")]
				public unsafe global::IO.Lorvovo.Sdk.Persistence.PageStorageProcessor.Configuration DEFAULT ()
				{
					const string __id = "DEFAULT.()Lio/lorvovo/sdk/persistence/PageStorageProcessor$Configuration;";
					try {
						// Unlike the static Configuration.DEFAULT, this is an instance call on the
						// companion. The key string is the same but resolves against a different
						// class through this type's _members.
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Persistence.PageStorageProcessor.Configuration> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}

			}

			/// <summary>
			/// Wraps the nested Size class. Implementing ISerializable mirrors the Java class
			/// implementing java.io.Serializable.
			/// </summary>
			[global::Android.Runtime.Register ("io/lorvovo/sdk/persistence/PageStorageProcessor$Configuration$Size", DoNotGenerateAcw=true)]
			public sealed class Size : global::Java.Lang.Object, global::Java.IO.ISerializable {
				internal static IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}
				/// <summary>
				/// Used when a Size comes back from Java, for example from DocumentImageSizeLimit,
				/// Component3 or Copy.
				/// </summary>
				internal Size (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
				/// <summary>
				/// Member lookups for Size go through this table, keyed by the doubly nested Java
				/// name.
				/// </summary>
				static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/persistence/PageStorageProcessor$Configuration$Size", typeof (Size));

				// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.persistence']/class[@name='PageStorageProcessor.Configuration.Size']/constructor[@name='PageStorageProcessor.Configuration.Size' and count(parameter)=0]"
				[Register (".ctor", "()V", "")]
				public unsafe Size () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Without this check, a peer that already has a Java object would allocate a
					// second one.
					if (Handle != IntPtr.Zero)
						return;

					// Starts the no-argument Java constructor. Any default width and height it
					// sets are decided in Java.
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
					SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);

					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				}

				// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.persistence']/class[@name='PageStorageProcessor.Configuration.Size']/constructor[@name='PageStorageProcessor.Configuration.Size' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
				[Register (".ctor", "(II)V", "")]
				public unsafe Size (int width, int height) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// The early return keeps this peer from replacing a handle it already has with
					// a new Java object.
					if (Handle != IntPtr.Zero)
						return;

					// Two int slots, width first, then height, matching "(II)V". For example,
					// Size(1920, 1080) puts 1920 in slot 0 and 1080 in slot 1.
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue (width);
					__args [1] = new global::Java.Interop.JniArgumentValue (height);
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("(II)V", this.GetType (), __args);
					// Binds the new Java reference to this peer before FinishCreateInstance runs
					// the constructor.
					SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);

					_members.InstanceMethods.FinishCreateInstance ("(II)V", this, __args);
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.persistence']/class[@name='PageStorageProcessor.Configuration.Size']/method[@name='getHeight' and count(parameter)=0]"
				public unsafe int Height {
					[Register ("getHeight", "()I", "")]
					get {
						const string __id = "getHeight.()I";
						try {
							// Each read of Height calls getHeight through JNI. No value is cached
							// in the peer.
							return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
						} finally {
						}
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.persistence']/class[@name='PageStorageProcessor.Configuration.Size']/method[@name='getWidth' and count(parameter)=0]"
				public unsafe int Width {
					[Register ("getWidth", "()I", "")]
					get {
						const string __id = "getWidth.()I";
						try {
							// Reads width from getWidth every time, with no range or sign check on
							// the managed side.
							return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
						} finally {
						}
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.persistence']/class[@name='PageStorageProcessor.Configuration.Size']/method[@name='component1' and count(parameter)=0]"
				[Register ("component1", "()I", "")]
				public unsafe int Component1 ()
				{
					const string __id = "component1.()I";
					try {
						// component1 returns an int, matching the first "(II)" constructor
						// parameter, width.
						return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					} finally {
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.persistence']/class[@name='PageStorageProcessor.Configuration.Size']/method[@name='component2' and count(parameter)=0]"
				[Register ("component2", "()I", "")]
				public unsafe int Component2 ()
				{
					const string __id = "component2.()I";
					try {
						// component2 returns the second int, height.
						return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					} finally {
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.persistence']/class[@name='PageStorageProcessor.Configuration.Size']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
				[Register ("copy", "(II)Lio/lorvovo/sdk/persistence/PageStorageProcessor$Configuration$Size;", "")]
				public unsafe global::IO.Lorvovo.Sdk.Persistence.PageStorageProcessor.Configuration.Size? Copy (int width, int height)
				{
					// Copy passes the new width and height in the same order as the constructor.
					// Both must be supplied because this instance's values are not read here.
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
					__args [0] = new global::Java.Interop.JniArgumentValue (width);
					__args [1] = new global::Java.Interop.JniArgumentValue (height);
					const string __id = "copy.(II)Lio/lorvovo/sdk/persistence/PageStorageProcessor$Configuration$Size;";
					try {
						global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
						// Wraps the new Size that Java returns. The result is a separate Java
						// object from this instance.
						return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Persistence.PageStorageProcessor.Configuration.Size> (__result.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}

			}

		}

		/// <summary>
		/// Wraps the nested WhenMappings class. No Java members are exposed on it, only the peer
		/// plumbing every wrapper needs.
		/// </summary>
		[global::Android.Runtime.Register ("io/lorvovo/sdk/persistence/PageStorageProcessor$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
			/// <summary>
			/// This is the only constructor, so a WhenMappings peer can exist only by wrapping a
			/// reference that Java hands over.
			/// </summary>
			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// The member table is used only by the class_ref, JniPeerMembers and Threshold
			/// overrides, since no methods are bound on this class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/persistence/PageStorageProcessor$WhenMappings", typeof (WhenMappings));

		}

	}
}
