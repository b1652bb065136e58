/*
 * Exposes a Java-side scanner object to managed code. Each public method packs its arguments into
 * a stack-allocated JNI argument block, calls the Java method with the same registered name and
 * signature through the shared _members table, and wraps the returned Java reference as an
 * MRZRecognitionResult. Byte arrays are copied into new Java arrays before the call and copied
 * back into the caller's array afterwards, so changes made on the Java side reach the managed
 * buffer. Reference-type arguments are held by GC.KeepAlive until the call ends. Before any method
 * is called, an instance needs a bound Java handle, set either by the public constructor or by the
 * internal wrapping constructor.
 */
using System;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Mrzscanner {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.mrzscanner']/class[@name='DefaultMRZScanner']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/mrzscanner/DefaultMRZScanner", DoNotGenerateAcw=true)]
	public sealed class DefaultMRZScanner : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.Mrzscanner.IMRZScanner {
		/// <summary>
		/// Raw JNI class handle for the Java class, read from the shared _members table. Because it
		/// is internal, other code in this assembly can reach the class without an instance.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object the one static member table that every instance of this
		/// type shares, rather than a table per object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.Runtime.Versioning.SupportedOSPlatformAttribute("android23.0")]
			[global::System.Runtime.Versioning.SupportedOSPlatformAttribute("maccatalyst13.0")]
			[global::System.Runtime.Versioning.SupportedOSPlatformAttribute("macos")]
			[global::System.Runtime.Versioning.SupportedOSPlatformAttribute("ios11.0")]
			[global::System.Runtime.Versioning.SupportedOSPlatformAttribute("tvos11.0")]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.Versioning.SupportedOSPlatformAttribute("android23.0")]
		[global::System.Runtime.Versioning.SupportedOSPlatformAttribute("maccatalyst13.0")]
		[global::System.Runtime.Versioning.SupportedOSPlatformAttribute("macos")]
		[global::System.Runtime.Versioning.SupportedOSPlatformAttribute("ios11.0")]
		[global::System.Runtime.Versioning.SupportedOSPlatformAttribute("tvos11.0")]
		protected override IntPtr ThresholdClass {
			// Same class handle that class_ref returns. The base type reads it together with
			// ThresholdType.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Runtime.Versioning.SupportedOSPlatformAttribute("android23.0")]
		[global::System.Runtime.Versioning.SupportedOSPlatformAttribute("maccatalyst13.0")]
		[global::System.Runtime.Versioning.SupportedOSPlatformAttribute("macos")]
		[global::System.Runtime.Versioning.SupportedOSPlatformAttribute("ios11.0")]
		[global::System.Runtime.Versioning.SupportedOSPlatformAttribute("tvos11.0")]
		protected override global::System.Type ThresholdType {
			// The managed type recorded in _members, which is DefaultMRZScanner itself, as passed
			// when the table is built.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new Java object. transfer says
		/// whether this wrapper takes over that reference or leaves its lifetime with the caller.
		/// </summary>
		internal DefaultMRZScanner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// Pairs the JNI class name with this managed type. Being static, it is built once during
		/// type initialization and shared by every instance and by class_ref.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("io/lorvovo/sdk/mrzscanner/DefaultMRZScanner", typeof (DefaultMRZScanner));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.mrzscanner']/class[@name='DefaultMRZScanner']/constructor[@name='DefaultMRZScanner' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.blob.BlobManager']]"
		[Register (".ctor", "(Lio/lorvovo/sdk/blob/BlobManager;)V", "")]
		[global::System.Runtime.Versioning.SupportedOSPlatformAttribute ("android23.0")]
		[global::System.Runtime.Versioning.SupportedOSPlatformAttribute ("maccatalyst13.0")]
		[global::System.Runtime.Versioning.SupportedOSPlatformAttribute ("macos")]
		[global::System.Runtime.Versioning.SupportedOSPlatformAttribute ("ios11.0")]
		[global::System.Runtime.Versioning.SupportedOSPlatformAttribute ("tvos11.0")]
		public DefaultMRZScanner (global::IO.Lorvovo.Sdk.Blob.BlobManager blobManager)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves the handle at zero. A nonzero handle here means a Java object
			// is already bound to this wrapper, so construction stops without creating a second
			// one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				unsafe {
					// One slot per Java constructor parameter. A null blobManager is passed as a
					// zero handle, which the Java side receives as null.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((blobManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) blobManager).Handle);
					// StartCreateInstance allocates the Java object and returns a local reference.
					// SetHandle binds that reference to this wrapper and takes ownership of it.
					// This binding has to happen before FinishCreateInstance runs the Java
					// constructor with the same signature and arguments.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/lorvovo/sdk/blob/BlobManager;)V", ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lio/lorvovo/sdk/blob/BlobManager;)V", this, __args);
				}
			} finally {
				// Keeps the managed blobManager wrapper reachable until the Java constructor has
				// returned. This stops finalization from releasing its handle while it is still in
				// use as an argument.
				global::System.GC.KeepAlive (blobManager);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.mrzscanner']/class[@name='DefaultMRZScanner']/method[@name='parseString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("parseString", "(Ljava/lang/String;)Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;", "")]
		[global::System.Runtime.Versioning.SupportedOSPlatformAttribute ("android23.0")]
		[global::System.Runtime.Versioning.SupportedOSPlatformAttribute ("maccatalyst13.0")]
		[global::System.Runtime.Versioning.SupportedOSPlatformAttribute ("macos")]
		[global::System.Runtime.Versioning.SupportedOSPlatformAttribute ("ios11.0")]
		[global::System.Runtime.Versioning.SupportedOSPlatformAttribute ("tvos11.0")]
		public unsafe global::IO.Lorvovo.Mrzscanner.Model.MRZRecognitionResult ParseString (string mrzString)
		{
			// Joins the Java method name and JNI signature with a dot, repeating what the Register
			// attribute declares. _members uses this id to find the method.
			const string __id = "parseString.(Ljava/lang/String;)Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;";
			// Creates a Java string from mrzString as a local reference. The finally block deletes
			// it whether or not the call throws.
			IntPtr native_mrzString = JNIEnv.NewString (mrzString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_mrzString);
				// Invokes the method on the Java object held by this wrapper and gets back a JNI
				// object reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// GetObject takes over the returned local reference and wraps it as
				// MRZRecognitionResult. A Java null comes back as a managed null.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZRecognitionResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_mrzString);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.mrzscanner']/class[@name='DefaultMRZScanner']/method[@name='recognizeMRZ' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("recognizeMRZ", "([BIII)Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;", "")]
		[global::System.Runtime.Versioning.SupportedOSPlatformAttribute ("android23.0")]
		[global::System.Runtime.Versioning.SupportedOSPlatformAttribute ("maccatalyst13.0")]
		[global::System.Runtime.Versioning.SupportedOSPlatformAttribute ("macos")]
		[global::System.Runtime.Versioning.SupportedOSPlatformAttribute ("ios11.0")]
		[global::System.Runtime.Versioning.SupportedOSPlatformAttribute ("tvos11.0")]
		public unsafe global::IO.Lorvovo.Mrzscanner.Model.MRZRecognitionResult RecognizeMRZ (byte[] nv21, int width, int height, int orientation)
		{
			const string __id = "recognizeMRZ.([BIII)Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;";
			// NewArray copies the managed bytes into a new Java byte array. The Java method works
			// on that copy, not on nv21 itself.
			IntPtr native_nv21 = JNIEnv.NewArray (nv21);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_nv21);
				// width, height and orientation are passed through unchanged. Nothing here checks
				// them against the length of nv21.
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (orientation);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZRecognitionResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs only when nv21 was non-null, and runs even if the call threw. It copies the
				// Java array back into nv21, so any change the Java side made to the buffer
				// reaches the caller, then frees the local reference.
				if (nv21 != null) {
					JNIEnv.CopyArray (native_nv21, nv21);
					JNIEnv.DeleteLocalRef (native_nv21);
				}
				// Keeps nv21 reachable until after the copy-back has finished.
				global::System.GC.KeepAlive (nv21);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.mrzscanner']/class[@name='DefaultMRZScanner']/method[@name='recognizeMRZBGR' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("recognizeMRZBGR", "([BIII)Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;", "")]
		[global::System.Runtime.Versioning.SupportedOSPlatformAttribute ("android23.0")]
		[global::System.Runtime.Versioning.SupportedOSPlatformAttribute ("maccatalyst13.0")]
		[global::System.Runtime.Versioning.SupportedOSPlatformAttribute ("macos")]
		[global::System.Runtime.Versioning.SupportedOSPlatformAttribute ("ios11.0")]
		[global::System.Runtime.Versioning.SupportedOSPlatformAttribute ("tvos11.0")]
		public unsafe global::IO.Lorvovo.Mrzscanner.Model.MRZRecognitionResult RecognizeMRZBGR (byte[] bgr, int width, int height, int orientation)
		{
			const string __id = "recognizeMRZBGR.([BIII)Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;";
			// Follows the same copy-in, call, copy-back sequence as RecognizeMRZ. Only the Java
			// method invoked is different.
			IntPtr native_bgr = JNIEnv.NewArray (bgr);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_bgr);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (orientation);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZRecognitionResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// As in RecognizeMRZ, bgr receives the Java array's contents after the call, and
				// the local reference is released only for a non-null array.
				if (bgr != null) {
					JNIEnv.CopyArray (native_bgr, bgr);
					JNIEnv.DeleteLocalRef (native_bgr);
				}
				global::System.GC.KeepAlive (bgr);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.mrzscanner']/class[@name='DefaultMRZScanner']/method[@name='recognizeMRZBitmap' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int']]"
		[Register ("recognizeMRZBitmap", "(Landroid/graphics/Bitmap;I)Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;", "")]
		[global::System.Runtime.Versioning.SupportedOSPlatformAttribute ("android23.0")]
		[global::System.Runtime.Versioning.SupportedOSPlatformAttribute ("maccatalyst13.0")]
		[global::System.Runtime.Versioning.SupportedOSPlatformAttribute ("macos")]
		[global::System.Runtime.Versioning.SupportedOSPlatformAttribute ("ios11.0")]
		[global::System.Runtime.Versioning.SupportedOSPlatformAttribute ("tvos11.0")]
		public unsafe global::IO.Lorvovo.Mrzscanner.Model.MRZRecognitionResult RecognizeMRZBitmap (global::Android.Graphics.Bitmap bitmap, int orientation)
		{
			const string __id = "recognizeMRZBitmap.(Landroid/graphics/Bitmap;I)Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The Bitmap is passed by its existing Java handle, so no pixel data is copied. A
				// null bitmap becomes a Java null.
				__args [0] = new JniArgumentValue ((bitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
				__args [1] = new JniArgumentValue (orientation);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZRecognitionResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds the bitmap wrapper alive so its Java reference cannot be released while
				// the Java method is still running.
				global::System.GC.KeepAlive (bitmap);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.mrzscanner']/class[@name='DefaultMRZScanner']/method[@name='recognizeMRZJPEG' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("recognizeMRZJPEG", "([BIII)Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;", "")]
		[global::System.Runtime.Versioning.SupportedOSPlatformAttribute ("android23.0")]
		[global::System.Runtime.Versioning.SupportedOSPlatformAttribute ("maccatalyst13.0")]
		[global::System.Runtime.Versioning.SupportedOSPlatformAttribute ("macos")]
		[global::System.Runtime.Versioning.SupportedOSPlatformAttribute ("ios11.0")]
		[global::System.Runtime.Versioning.SupportedOSPlatformAttribute ("tvos11.0")]
		public unsafe global::IO.Lorvovo.Mrzscanner.Model.MRZRecognitionResult RecognizeMRZJPEG (byte[] image, int width, int height, int orientation)
		{
			const string __id = "recognizeMRZJPEG.([BIII)Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;";
			// image is copied into a Java array like the other byte-array overloads. width and
			// height travel alongside it exactly as given.
			IntPtr native_image = JNIEnv.NewArray (image);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_image);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (orientation);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZRecognitionResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The copy-back applies here too, so after the call image holds whatever the Java
				// array contains.
				if (image != null) {
					JNIEnv.CopyArray (native_image, image);
					JNIEnv.DeleteLocalRef (native_image);
				}
				global::System.GC.KeepAlive (image);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.mrzscanner']/class[@name='DefaultMRZScanner']/method[@name='recognizeMRZJPEGWithFinderOverlay' and count(parameter)=6 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='android.graphics.Rect'] and parameter[6][@type='boolean']]"
		[Register ("recognizeMRZJPEGWithFinderOverlay", "([BIIILandroid/graphics/Rect;Z)Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;", "")]
		[global::System.Runtime.Versioning.SupportedOSPlatformAttribute ("android23.0")]
		[global::System.Runtime.Versioning.SupportedOSPlatformAttribute ("maccatalyst13.0")]
		[global::System.Runtime.Versioning.SupportedOSPlatformAttribute ("macos")]
		[global::System.Runtime.Versioning.SupportedOSPlatformAttribute ("ios11.0")]
		[global::System.Runtime.Versioning.SupportedOSPlatformAttribute ("tvos11.0")]
		public unsafe global::IO.Lorvovo.Mrzscanner.Model.MRZRecognitionResult RecognizeMRZJPEGWithFinderOverlay (byte[] image, int width, int height, int orientation, global::Android.Graphics.Rect finderRect, bool detectMRZ)
		{
			// Calls a different Java method from RecognizeMRZJPEG and takes two extra arguments:
			// finderRect by handle and detectMRZ as a JNI boolean.
			const string __id = "recognizeMRZJPEGWithFinderOverlay.([BIIILandroid/graphics/Rect;Z)Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;";
			IntPtr native_image = JNIEnv.NewArray (image);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_image);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (orientation);
				// finderRect is passed by handle, not copied, so the Java side sees the same Rect
				// object. Null becomes a Java null.
				__args [4] = new JniArgumentValue ((finderRect == null) ? IntPtr.Zero : ((global::Java.Lang.Object) finderRect).Handle);
				__args [5] = new JniArgumentValue (detectMRZ);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZRecognitionResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (image != null) {
					JNIEnv.CopyArray (native_image, image);
					JNIEnv.DeleteLocalRef (native_image);
				}
				global::System.GC.KeepAlive (image);
				// finderRect needs its own KeepAlive because only its raw handle sits in the
				// argument block, and that does not keep the managed wrapper reachable.
				global::System.GC.KeepAlive (finderRect);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.mrzscanner']/class[@name='DefaultMRZScanner']/method[@name='recognizeMRZWithFinderOverlay' and count(parameter)=6 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='android.graphics.Rect'] and parameter[6][@type='boolean']]"
		[Register ("recognizeMRZWithFinderOverlay", "([BIIILandroid/graphics/Rect;Z)Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;", "")]
		[global::System.Runtime.Versioning.SupportedOSPlatformAttribute ("android23.0")]
		[global::System.Runtime.Versioning.SupportedOSPlatformAttribute ("maccatalyst13.0")]
		[global::System.Runtime.Versioning.SupportedOSPlatformAttribute ("macos")]
		[global::System.Runtime.Versioning.SupportedOSPlatformAttribute ("ios11.0")]
		[global::System.Runtime.Versioning.SupportedOSPlatformAttribute ("tvos11.0")]
		public unsafe global::IO.Lorvovo.Mrzscanner.Model.MRZRecognitionResult RecognizeMRZWithFinderOverlay (byte[] nv21, int width, int height, int orientation, global::Android.Graphics.Rect finderRect, bool detectMRZ)
		{
			const string __id = "recognizeMRZWithFinderOverlay.([BIIILandroid/graphics/Rect;Z)Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;";
			// Matches RecognizeMRZJPEGWithFinderOverlay except for the Java method called. nv21
			// goes through the same copy-in and copy-back path.
			IntPtr native_nv21 = JNIEnv.NewArray (nv21);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_nv21);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (orientation);
				__args [4] = new JniArgumentValue ((finderRect == null) ? IntPtr.Zero : ((global::Java.Lang.Object) finderRect).Handle);
				__args [5] = new JniArgumentValue (detectMRZ);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Mrzscanner.Model.MRZRecognitionResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// nv21 receives the Java array's contents after the call, and the local reference
				// is released only for a non-null array.
				if (nv21 != null) {
					JNIEnv.CopyArray (native_nv21, nv21);
					JNIEnv.DeleteLocalRef (native_nv21);
				}
				global::System.GC.KeepAlive (nv21);
				global::System.GC.KeepAlive (finderRect);
			}
		}
	}
}
