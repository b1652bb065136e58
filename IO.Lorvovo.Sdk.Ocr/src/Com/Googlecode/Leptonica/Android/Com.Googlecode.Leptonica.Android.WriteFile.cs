/*
 * Exposes the Java class com/googlecode/leptonica/android/WriteFile to C# by forwarding each call
 * over JNI. Each static method packs its arguments into a stack-allocated JniArgumentValue array
 * and calls the Java static method through the shared _members table. The method is found by a key
 * made of its name and JNI signature, and the JNI result is turned back into a managed value. A
 * null managed argument is sent as a zero handle. GC.KeepAlive in every finally block keeps the
 * managed wrappers reachable until the Java call returns, so their handles stay valid for the
 * whole call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Googlecode.Leptonica.Android {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.googlecode.leptonica.android']/class[@name='WriteFile']"
	[global::Android.Runtime.Register ("com/googlecode/leptonica/android/WriteFile", DoNotGenerateAcw=true)]
	public class WriteFile : global::Java.Lang.Object {
		/// <summary>
		/// Returns the same JNI class handle as ThresholdClass, taken from the shared _members
		/// table.
		/// </summary>
		internal static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The runtime reads these three overrides to find the Java class and the managed type this
		/// wrapper is bound to.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new object; transfer decides
		/// whether this wrapper takes over that reference.
		/// </summary>
		protected WriteFile (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe WriteFile ()
			: base (
				global::System.IntPtr.Zero, 
				global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already bound, so no second Java object is
			// created.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// Creates the Java object with its no-argument constructor. SetHandle binds the
			// returned local reference before FinishCreateInstance is given this, so the wrapper
			// already holds its handle when creation completes.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.googlecode.leptonica.android']/class[@name='WriteFile']/method[@name='writeBitmap' and count(parameter)=1 and parameter[1][@type='com.googlecode.leptonica.android.Pix']]"
		[global::Android.Runtime.Register ("writeBitmap", "(Lcom/googlecode/leptonica/android/Pix;)Landroid/graphics/Bitmap;", "")]
		public static unsafe global::Android.Graphics.Bitmap WriteBitmap (global::Com.Googlecode.Leptonica.Android.Pix pixs)
		{
			// The signature part of the key is what tells the two WriteBytes8 overloads apart; the
			// name alone is the same.
			const string __id = "writeBitmap.(Lcom/googlecode/leptonica/android/Pix;)Landroid/graphics/Bitmap;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((pixs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pixs).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// TransferLocalRef hands the returned local reference to the new Bitmap wrapper, so it
			// is not released separately here.
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (pixs);
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.googlecode.leptonica.android']/class[@name='WriteFile']/method[@name='writeBytes8' and count(parameter)=1 and parameter[1][@type='com.googlecode.leptonica.android.Pix']]"
		[global::Android.Runtime.Register ("writeBytes8", "(Lcom/googlecode/leptonica/android/Pix;)[B", "")]
		public static unsafe byte[] WriteBytes8 (global::Com.Googlecode.Leptonica.Android.Pix pixs)
		{
			const string __id = "writeBytes8.(Lcom/googlecode/leptonica/android/Pix;)[B";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((pixs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pixs).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// Copies the returned Java byte array into a new managed byte[] and gives up the local
			// reference.
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
			global::System.GC.KeepAlive (pixs);
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.googlecode.leptonica.android']/class[@name='WriteFile']/method[@name='writeBytes8' and count(parameter)=2 and parameter[1][@type='com.googlecode.leptonica.android.Pix'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register ("writeBytes8", "(Lcom/googlecode/leptonica/android/Pix;[B)I", "")]
		public static unsafe int WriteBytes8 (global::Com.Googlecode.Leptonica.Android.Pix pixs, byte[] data)
		{
			const string __id = "writeBytes8.(Lcom/googlecode/leptonica/android/Pix;[B)I";
			// The Java method receives a Java copy of data, not the managed array itself, so its
			// writes land in that copy.
			IntPtr native_data = JNIEnv.NewArray (data);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((pixs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pixs).Handle);
			__args [1] = new JniArgumentValue (native_data);
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		} finally {
			// Runs even if the call throws: the Java copy is copied back into the caller's array
			// so Java-side writes become visible, then its local reference is deleted. Both steps
			// are skipped when data is null.
			if (data != null) {
				JNIEnv.CopyArray (native_data, data);
				JNIEnv.DeleteLocalRef (native_data);
			}
			global::System.GC.KeepAlive (pixs);
			global::System.GC.KeepAlive (data);
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.googlecode.leptonica.android']/class[@name='WriteFile']/method[@name='writeImpliedFormat' and count(parameter)=2 and parameter[1][@type='com.googlecode.leptonica.android.Pix'] and parameter[2][@type='java.io.File']]"
		[global::Android.Runtime.Register ("writeImpliedFormat", "(Lcom/googlecode/leptonica/android/Pix;Ljava/io/File;)Z", "")]
		public static unsafe bool WriteImpliedFormat (global::Com.Googlecode.Leptonica.Android.Pix pixs, global::Java.IO.File file)
		{
			const string __id = "writeImpliedFormat.(Lcom/googlecode/leptonica/android/Pix;Ljava/io/File;)Z";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((pixs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pixs).Handle);
			__args [1] = new JniArgumentValue ((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
			// The Java boolean result is returned unchanged.
			var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			return __rm;
		} finally {
			global::System.GC.KeepAlive (pixs);
			global::System.GC.KeepAlive (file);
		}
		}

		/// <summary>
		/// A single member table per class, tying the Java class name to this managed type; every
		/// property and method above looks up its Java counterpart through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/googlecode/leptonica/android/WriteFile", typeof (WriteFile));
	}
}
