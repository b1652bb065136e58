/*
 * Wraps a Java scanner object of a second concrete class that implements the same IChequeScanner
 * interface as DefaultChequeScanner. Its public constructor takes an optional sapManager and
 * creates the Java object, while the internal constructor wraps an existing Java reference. Each
 * Recognize method packs its arguments into a JNI block and invokes the Java method by name and
 * signature through _members. The returned reference then becomes a managed Result, or null. Byte
 * arrays are copied into a Java array, copied back after the call and freed, even if the call
 * throws.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Chequescanner {
	/// <summary>
	/// <para>Dummy implementation of <see cref="T:IO.Lorvovo.Sdk.Chequescanner.IChequeScanner" />. Does *not* require the Lorvovo Cheque module.
	/// </para>
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/chequescanner/StubChequeScanner", DoNotGenerateAcw=true)]
	public sealed class StubChequeScanner : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.Chequescanner.IChequeScanner {
		/// <summary>
		/// Peer table for this class. Its name string matches the Register attribute, and every
		/// call below resolves its Java method through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/chequescanner/StubChequeScanner", typeof (StubChequeScanner));

		/// <summary>
		/// JNI class handle from the cached peer type. It is not a new reference, so it must not be
		/// deleted.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle ;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tell the base class which Java class and managed type this wrapper stands for, both
		/// taken from _members.
		/// </summary>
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

		/// <summary>
		/// Runtime entry for wrapping an existing Java object; transfer decides who owns the
		/// reference.
		/// </summary>
		internal StubChequeScanner (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Lio/lorvovo/sap/SapManager;)V", "")]
		public unsafe StubChequeScanner (global::IO.Lorvovo.Sap.SapManager? sapManager)
			: base (
				global::System.IntPtr.Zero,
				global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already bound, so no second Java object is
			// created for this wrapper.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((sapManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sapManager).Handle);
				// SetHandle sits between the two creation calls, so this wrapper owns the new
				// object's reference before construction finishes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/lorvovo/sap/SapManager;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lio/lorvovo/sap/SapManager;)V", this, __args);
			} finally {
				// Keeps sapManager reachable until the Java constructor has returned, since Java
				// was given only its handle.
				global::System.GC.KeepAlive (sapManager);
			}
		}

		[global::Android.Runtime.Register ("recognizeCheque", "([BIII)Lio/lorvovo/chequescanner/model/Result;", "")]
		public unsafe global::IO.Lorvovo.Chequescanner.Model.Result? RecognizeCheque (byte[]? nv21, int width, int height, int orientation)
		{
			// A null nv21 becomes a zero handle, passed to Java as null, and the cleanup below
			// then does nothing but the KeepAlive.
			IntPtr native_nv21 = global::Android.Runtime.JNIEnv.NewArray (nv21);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_nv21);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (orientation);
				// The key joins the Java method name and its JNI signature: a byte array and three
				// ints, returning a Result.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("recognizeCheque.([BIII)Lio/lorvovo/chequescanner/model/Result;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Chequescanner.Model.Result> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the call throws. Java's writes are copied back into nv21, so a
				// byte Java changes shows up at the same index, and then the local reference is
				// freed.
				if (nv21 != null) {
					if (nv21 != null) {
						global::Android.Runtime.JNIEnv.CopyArray (native_nv21, nv21);
					}
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_nv21);
				}
				global::System.GC.KeepAlive (nv21);
			}
		}

		[global::Android.Runtime.Register ("recognizeChequeBGR", "([BIII)Lio/lorvovo/chequescanner/model/Result;", "")]
		public unsafe global::IO.Lorvovo.Chequescanner.Model.Result? RecognizeChequeBGR (byte[]? bgr, int width, int height, int orientation)
		{
			// Same marshalling as RecognizeCheque, with bgr copied in and back.
			IntPtr native_bgr = global::Android.Runtime.JNIEnv.NewArray (bgr);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_bgr);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (orientation);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("recognizeChequeBGR.([BIII)Lio/lorvovo/chequescanner/model/Result;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Chequescanner.Model.Result> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (bgr != null) {
					if (bgr != null) {
						global::Android.Runtime.JNIEnv.CopyArray (native_bgr, bgr);
					}
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bgr);
				}
				global::System.GC.KeepAlive (bgr);
			}
		}

		[global::Android.Runtime.Register ("recognizeChequeBitmap", "(Landroid/graphics/Bitmap;I)Lio/lorvovo/chequescanner/model/Result;", "")]
		public unsafe global::IO.Lorvovo.Chequescanner.Model.Result? RecognizeChequeBitmap (global::Android.Graphics.Bitmap? image, int orientation)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Only the Bitmap's handle is passed; a null image becomes a zero handle, and
				// nothing is copied or freed afterwards.
				__args [0] = new JniArgumentValue ((image == null) ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
				__args [1] = new JniArgumentValue (orientation);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("recognizeChequeBitmap.(Landroid/graphics/Bitmap;I)Lio/lorvovo/chequescanner/model/Result;", this, __args);
				// The returned local reference is taken over by the new wrapper; a zero handle
				// gives null.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Chequescanner.Model.Result> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (image);
			}
		}

		[global::Android.Runtime.Register ("recognizeChequeJPEG", "([BIII)Lio/lorvovo/chequescanner/model/Result;", "")]
		public unsafe global::IO.Lorvovo.Chequescanner.Model.Result? RecognizeChequeJPEG (byte[]? image, int width, int height, int orientation)
		{
			// Same marshalling as RecognizeCheque, with image copied in and back.
			IntPtr native_image = global::Android.Runtime.JNIEnv.NewArray (image);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_image);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (orientation);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("recognizeChequeJPEG.([BIII)Lio/lorvovo/chequescanner/model/Result;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Chequescanner.Model.Result> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (image != null) {
					if (image != null) {
						global::Android.Runtime.JNIEnv.CopyArray (native_image, image);
					}
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_image);
				}
				// Keeps the managed array reachable until the copy back and the free have
				// finished.
				global::System.GC.KeepAlive (image);
			}
		}
	}
}
