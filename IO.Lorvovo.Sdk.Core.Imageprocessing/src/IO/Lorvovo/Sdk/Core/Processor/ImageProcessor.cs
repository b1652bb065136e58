/*
 * Lets .NET code run image operations, described by an operations string, on a Bitmap, a JPEG byte
 * array or an NV21 frame, each returning a new or null Bitmap. Every call converts its C#
 * arguments into JNI values in a stack buffer, invokes the Java method nonvirtually through the
 * shared _members table, and wraps the returned Java Bitmap so the managed object owns its local
 * ref. Temporary Java strings and arrays are released in finally blocks, so a Java exception does
 * not leak them. An instance must exist first, because each call passes this as the Java target.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Core.Processor {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.core.processor']/class[@name='ImageProcessor']"
	[global::Android.Runtime.Register ("io/lorvovo/sdk/core/processor/ImageProcessor", DoNotGenerateAcw=true)]
	public sealed class ImageProcessor : global::Java.Lang.Object {
		/// <summary>
		/// Shared lookup table for the Java ImageProcessor class; every call below resolves its
		/// method ID through it by name and JNI signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/core/processor/ImageProcessor", typeof (global::IO.Lorvovo.Sdk.Core.Processor.ImageProcessor));
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal ImageProcessor (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.core.processor']/class[@name='ImageProcessor']/constructor[@name='ImageProcessor' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ImageProcessor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the runtime is wrapping a Java object that already exists, so no
			// second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {

				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.core.processor']/class[@name='ImageProcessor']/method[@name='finalize' and count(parameter)=0]"
		[global::Android.Runtime.Register ("finalize", "()V", "")]
		public unsafe void Finalize ()
		{
			// Calls the Java finalize method directly and nonvirtually on the wrapped object;
			// nothing in this wrapper calls it for the caller.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("finalize.()V", this, null);
		}

		/// <summary>
		/// Process marshals exactly as ProcessBitmap does but targets the Java method named
		/// process; the attribute makes the compiler warn at each use.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.core.processor']/class[@name='ImageProcessor']/method[@name='process' and count(parameter)=3 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("process", "(Landroid/graphics/Bitmap;Ljava/lang/String;Z)Landroid/graphics/Bitmap;", "")]
		public unsafe global::Android.Graphics.Bitmap? Process (global::Android.Graphics.Bitmap? image, string? operations, bool forceCpu)
		{
			// The operations string is copied into a new Java string local ref, which the finally
			// block frees.
			IntPtr native_operations = JNIEnv.NewString (operations);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null image is passed as a zero handle, which Java sees as null; otherwise the
				// Java handle behind the managed Bitmap is passed.
				__args [0] = new JniArgumentValue (image == null ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
				__args [1] = new JniArgumentValue (native_operations);
				__args [2] = new JniArgumentValue (forceCpu);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("process.(Landroid/graphics/Bitmap;Ljava/lang/String;Z)Landroid/graphics/Bitmap;", this, __args);
				// TransferLocalRef hands the returned local ref to the managed wrapper; a zero
				// handle from Java comes back as null.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the string even when Java throws, and KeepAlive stops the managed Bitmap
				// from being collected while its raw handle, taken above, is still in use.
				JNIEnv.DeleteLocalRef (native_operations);
				GC.KeepAlive (image);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.core.processor']/class[@name='ImageProcessor']/method[@name='processBitmap' and count(parameter)=3 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("processBitmap", "(Landroid/graphics/Bitmap;Ljava/lang/String;Z)Landroid/graphics/Bitmap;", "")]
		public unsafe global::Android.Graphics.Bitmap? ProcessBitmap (global::Android.Graphics.Bitmap? image, string? operations, bool forceCpu)
		{
			// Same marshalling as Process, but calls the Java processBitmap method and carries no
			// obsolete warning.
			IntPtr native_operations = JNIEnv.NewString (operations);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (image == null ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
				__args [1] = new JniArgumentValue (native_operations);
				__args [2] = new JniArgumentValue (forceCpu);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("processBitmap.(Landroid/graphics/Bitmap;Ljava/lang/String;Z)Landroid/graphics/Bitmap;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_operations);
				GC.KeepAlive (image);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.core.processor']/class[@name='ImageProcessor']/method[@name='processJpeg' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("processJpeg", "([BLjava/lang/String;Z)Landroid/graphics/Bitmap;", "")]
		public unsafe global::Android.Graphics.Bitmap? ProcessJpeg (byte[]? jpeg, string? operations, bool forceCpu)
		{
			// The managed bytes are copied into a new Java byte array, so Java works on its own
			// copy during the call.
			IntPtr native_jpeg = JNIEnv.NewArray (jpeg);
			IntPtr native_operations = JNIEnv.NewString (operations);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_jpeg);
				__args [1] = new JniArgumentValue (native_operations);
				__args [2] = new JniArgumentValue (forceCpu);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("processJpeg.([BLjava/lang/String;Z)Landroid/graphics/Bitmap;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// After the call the Java array is copied back into jpeg, so any bytes Java
				// changed show up in the caller's array, even if the call threw.
				if (jpeg != null) {
					JNIEnv.CopyArray (native_jpeg, jpeg);
					JNIEnv.DeleteLocalRef (native_jpeg);
				}
				JNIEnv.DeleteLocalRef (native_operations);
				GC.KeepAlive (jpeg);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.core.processor']/class[@name='ImageProcessor']/method[@name='processNv21' and count(parameter)=5 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='boolean']]"
		[global::Android.Runtime.Register ("processNv21", "([BIILjava/lang/String;Z)Landroid/graphics/Bitmap;", "")]
		public unsafe global::Android.Graphics.Bitmap? ProcessNv21 (byte[]? nv21, int width, int height, string? operations, bool forceCpu)
		{
			// nv21 is copied into a Java byte array and width and height go as plain ints; nothing
			// here checks that they match the array, e.g. a 4x2 NV21 frame needs 4*2 luma bytes
			// plus 4*2/2 interleaved chroma bytes, 12 in all.
			IntPtr native_nv21 = JNIEnv.NewArray (nv21);
			IntPtr native_operations = JNIEnv.NewString (operations);
			try {
				// Five slots, filled in the order of the JNI signature ([BIILjava/lang/String;Z):
				// array, width, height, string, flag.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_nv21);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (native_operations);
				__args [4] = new JniArgumentValue (forceCpu);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("processNv21.([BIILjava/lang/String;Z)Landroid/graphics/Bitmap;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copies the Java array back into nv21 so changes made by Java reach the caller,
				// then frees that array's local ref.
				if (nv21 != null) {
					JNIEnv.CopyArray (native_nv21, nv21);
					JNIEnv.DeleteLocalRef (native_nv21);
				}
				JNIEnv.DeleteLocalRef (native_operations);
				GC.KeepAlive (nv21);
			}
		}

	}
}
