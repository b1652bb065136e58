/*
 * Wraps the Java class io/lorvovo/genericdocument/NativeGenericDocumentScanner for .NET for
 * Android code, forwarding each managed call through JNI to the Java object held in Handle. The
 * public constructor creates that Java object. The setters push configuration to it, and the three
 * scan methods pass an image (bitmap, JPEG bytes or NV21 frame) plus flags and get back a
 * GenericDocumentScanResult wrapper or null. Every call finds its Java method through the shared
 * static _members table, using a name-plus-signature string. The methods that take arrays,
 * collections or Java objects release any local references they created in a finally block and
 * call GC.KeepAlive on those arguments after the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Genericdocument {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.genericdocument']/class[@name='NativeGenericDocumentScanner']"
	[global::Android.Runtime.Register ("io/lorvovo/genericdocument/NativeGenericDocumentScanner", DoNotGenerateAcw=true)]
	public sealed class NativeGenericDocumentScanner : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI class handle for the Java type, read from the static _members table rather than
		/// looked up again.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the base Java.Lang.Object machinery reach the same static member table that every
		/// method below uses.
		/// </summary>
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
		/// Wraps an existing Java reference instead of creating a new Java object, and the transfer
		/// value decides whether the wrapper takes ownership of that reference.
		/// </summary>
		internal NativeGenericDocumentScanner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.genericdocument']/class[@name='NativeGenericDocumentScanner']/constructor[@name='NativeGenericDocumentScanner' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(Ljava/lang/String;Z)V", "")]
		public unsafe NativeGenericDocumentScanner (string? tessDataPath, bool accumulateFrames) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the Java object exists and must not be created a second
			// time.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Ljava/lang/String;Z)V";
			// Copies the managed string into a new local Java string reference, which the finally
			// block deletes once the constructor call has used it.
			IntPtr native_tessDataPath = JNIEnv.NewString (tessDataPath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_tessDataPath);
				__args [1] = new JniArgumentValue (accumulateFrames);
				// The Java object is created across the Start/Finish pair, and SetHandle between
				// them gives this wrapper ownership of the new local reference, so both Finish and
				// later calls have a valid Handle.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_tessDataPath);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.genericdocument']/class[@name='NativeGenericDocumentScanner']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "")]
		public unsafe void Clear ()
		{
			// Nonvirtual invocation runs this exact Java class's clear implementation, and null
			// means the method takes no arguments.
			const string __id = "clear.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.genericdocument']/class[@name='NativeGenericDocumentScanner']/method[@name='finalize' and count(parameter)=0]"
		[Register ("finalize", "()V", "")]
		public unsafe void Finalize ()
		{
			// Calls the Java finalize method directly on the current object, exactly as any other
			// forwarded void method is called.
			const string __id = "finalize.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.genericdocument']/class[@name='NativeGenericDocumentScanner']/method[@name='scanBitmap' and count(parameter)=3 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='boolean'] and parameter[3][@type='int']]"
		[Register ("scanBitmap", "(Landroid/graphics/Bitmap;ZI)Lio/lorvovo/genericdocument/entity/GenericDocumentScanResult;", "")]
		public unsafe global::IO.Lorvovo.Genericdocument.Entity.GenericDocumentScanResult? ScanBitmap (global::Android.Graphics.Bitmap? bitmap, bool shouldRecognize, int orientation)
		{
			const string __id = "scanBitmap.(Landroid/graphics/Bitmap;ZI)Lio/lorvovo/genericdocument/entity/GenericDocumentScanResult;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null bitmap is passed as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue (bitmap == null ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
				__args [1] = new JniArgumentValue (shouldRecognize);
				__args [2] = new JniArgumentValue (orientation);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject takes ownership of the returned local reference and yields null when
				// the Java method returned null.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Genericdocument.Entity.GenericDocumentScanResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed bitmap wrapper, and so its Java peer, from being collected
				// before the native call finishes.
				GC.KeepAlive (bitmap);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.genericdocument']/class[@name='NativeGenericDocumentScanner']/method[@name='scanJpeg' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='boolean'] and parameter[3][@type='int']]"
		[Register ("scanJpeg", "([BZI)Lio/lorvovo/genericdocument/entity/GenericDocumentScanResult;", "")]
		public unsafe global::IO.Lorvovo.Genericdocument.Entity.GenericDocumentScanResult? ScanJpeg (byte[]? jpeg, bool shouldRecognize, int orientation)
		{
			const string __id = "scanJpeg.([BZI)Lio/lorvovo/genericdocument/entity/GenericDocumentScanResult;";
			// The whole managed byte array is copied into a new Java byte[] for the call.
			IntPtr native_jpeg = JNIEnv.NewArray (jpeg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_jpeg);
				__args [1] = new JniArgumentValue (shouldRecognize);
				__args [2] = new JniArgumentValue (orientation);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Genericdocument.Entity.GenericDocumentScanResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (jpeg != null) {
					// Copies the Java array back into the managed array, so any change the Java
					// side made to the bytes is visible to the caller. This step and the delete
					// run only when a managed array was supplied.
					JNIEnv.CopyArray (native_jpeg, jpeg);
					JNIEnv.DeleteLocalRef (native_jpeg);
				}
				GC.KeepAlive (jpeg);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.genericdocument']/class[@name='NativeGenericDocumentScanner']/method[@name='scanNv21' and count(parameter)=6 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='android.graphics.Rect'] and parameter[6][@type='boolean']]"
		[Register ("scanNv21", "([BIIILandroid/graphics/Rect;Z)Lio/lorvovo/genericdocument/entity/GenericDocumentScanResult;", "")]
		public unsafe global::IO.Lorvovo.Genericdocument.Entity.GenericDocumentScanResult? ScanNv21 (byte[]? nv21, int width, int height, int orientation, global::Android.Graphics.Rect? finderRect, bool shouldRecognize)
		{
			const string __id = "scanNv21.([BIIILandroid/graphics/Rect;Z)Lio/lorvovo/genericdocument/entity/GenericDocumentScanResult;";
			// NV21 data is copied in and back in full on every call: a 1920×1080 frame holds
			// 1920×1080×3/2 = 3,110,400 bytes, so about 6 MB moves per scan.
			IntPtr native_nv21 = JNIEnv.NewArray (nv21);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_nv21);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (orientation);
				// A null finderRect is passed as a zero handle, which Java receives as null.
				__args [4] = new JniArgumentValue (finderRect == null ? IntPtr.Zero : ((global::Java.Lang.Object) finderRect).Handle);
				__args [5] = new JniArgumentValue (shouldRecognize);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Genericdocument.Entity.GenericDocumentScanResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (nv21 != null) {
					JNIEnv.CopyArray (native_nv21, nv21);
					JNIEnv.DeleteLocalRef (native_nv21);
				}
				GC.KeepAlive (nv21);
				// Both reference arguments stay reachable until after the copy-back, so neither
				// managed wrapper is finalized while Java still uses it.
				GC.KeepAlive (finderRect);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.genericdocument']/class[@name='NativeGenericDocumentScanner']/method[@name='setAcceptedDocumentTypes' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("setAcceptedDocumentTypes", "(Ljava/util/List;)V", "")]
		public unsafe void SetAcceptedDocumentTypes (global::System.Collections.Generic.IList<global::IO.Lorvovo.Genericdocument.Entity.GenericDocumentScanResult.DocumentType>? acceptedDocumentTypes)
		{
			const string __id = "setAcceptedDocumentTypes.(Ljava/util/List;)V";
			// Builds a local Java List reference from the managed list, and the finally block
			// deletes it after the call.
			IntPtr native_acceptedDocumentTypes = global::Android.Runtime.JavaList<global::IO.Lorvovo.Genericdocument.Entity.GenericDocumentScanResult.DocumentType>.ToLocalJniHandle (acceptedDocumentTypes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_acceptedDocumentTypes);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_acceptedDocumentTypes);
				GC.KeepAlive (acceptedDocumentTypes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.genericdocument']/class[@name='NativeGenericDocumentScanner']/method[@name='setAcceptedSharpnessScore' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setAcceptedSharpnessScore", "(F)V", "")]
		public unsafe void SetAcceptedSharpnessScore (float acceptedSharpnessScore)
		{
			const string __id = "setAcceptedSharpnessScore.(F)V";
			// Float arguments pass by value, so no local reference needs cleanup.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (acceptedSharpnessScore);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.genericdocument']/class[@name='NativeGenericDocumentScanner']/method[@name='setExcludedFieldTypes' and count(parameter)=1 and parameter[1][@type='java.util.Set&lt;java.lang.String&gt;']]"
		[Register ("setExcludedFieldTypes", "(Ljava/util/Set;)V", "")]
		public unsafe void SetExcludedFieldTypes (global::System.Collections.Generic.ICollection<string?>? excludedFieldTypes)
		{
			const string __id = "setExcludedFieldTypes.(Ljava/util/Set;)V";
			// The managed collection becomes a java.util.Set, so duplicate strings collapse: a
			// collection holding "a" twice reaches Java as a set with one "a".
			IntPtr native_excludedFieldTypes = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (excludedFieldTypes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_excludedFieldTypes);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_excludedFieldTypes);
				GC.KeepAlive (excludedFieldTypes);
			}
		}

		/// <summary>
		/// All instances share this one table, which caches the Java class and method IDs keyed by
		/// the class name and the __id strings above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/genericdocument/NativeGenericDocumentScanner", typeof (NativeGenericDocumentScanner));
	}
}
