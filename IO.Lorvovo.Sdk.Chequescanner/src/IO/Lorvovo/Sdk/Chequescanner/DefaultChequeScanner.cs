/*
 * Wraps a Java scanner object so managed code can call its four recognition methods. The public
 * constructor creates the Java object around an optional blobManager, and the internal constructor
 * wraps a Java reference that already exists. Each Recognize method packs its arguments into a JNI
 * argument block and invokes the Java method by name and signature through the shared _members
 * table. It then turns the returned reference into a managed Result, or null when Java returns
 * null. Byte-array overloads copy the managed array into a new Java array before the call and copy
 * it back afterwards, so writes made by Java reach the caller's array.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Chequescanner {
	/// <summary>
	/// <para>Default implementation of <see cref="T:IO.Lorvovo.Sdk.Chequescanner.IChequeScanner" />. Requires the Lorvovo Cheque module.
	/// </para>
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/chequescanner/DefaultChequeScanner", DoNotGenerateAcw=true)]
	public sealed class DefaultChequeScanner : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.Chequescanner.IChequeScanner {
		/// <summary>
		/// Holds the Java class lookup and method IDs for this type, and every member below
		/// resolves its Java counterpart through this one table. The class name string must
		/// therefore match the Register attribute.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/chequescanner/DefaultChequeScanner", typeof (DefaultChequeScanner));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the cached peer type. It is not a new
		/// reference, so callers must not delete it.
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
		/// Both threshold members tell the Java.Lang.Object base which Java class and managed type
		/// this wrapper stands for. Both are read from _members, so they stay in step with it.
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
		/// Used by the runtime to wrap an existing Java object; transfer says whether this wrapper
		/// takes over the given reference.
		/// </summary>
		internal DefaultChequeScanner (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Lio/lorvovo/sdk/blob/BlobManager;)V", "")]
		public unsafe DefaultChequeScanner (global::IO.Lorvovo.Sdk.Blob.BlobManager? blobManager)
			: base (
				global::System.IntPtr.Zero,
				global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this wrapper. Creating
			// another one here would leave two Java objects for one managed peer.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((blobManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) blobManager).Handle);
				// Creation is split in two around SetHandle. The new local reference is first
				// handed to this wrapper, which then owns it. FinishCreateInstance then completes
				// construction with the same signature and arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/lorvovo/sdk/blob/BlobManager;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lio/lorvovo/sdk/blob/BlobManager;)V", this, __args);
			} finally {
				// Keeps blobManager reachable until the Java constructor has returned, because
				// only its raw handle was passed.
				global::System.GC.KeepAlive (blobManager);
			}
		}

		[global::Android.Runtime.Register ("recognizeCheque", "([BIII)Lio/lorvovo/chequescanner/model/Result;", "")]
		public unsafe global::IO.Lorvovo.Chequescanner.Model.Result? RecognizeCheque (byte[]? nv21, int width, int height, int orientation)
		{
			// A null nv21 gives a zero handle, which Java receives as null, and the copy-back and
			// free below are then skipped.
			IntPtr native_nv21 = global::Android.Runtime.JNIEnv.NewArray (nv21);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_nv21);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (orientation);
				// Calls the Java method virtually. The key is the method name followed by its JNI
				// signature: a byte array and three ints, returning a Result.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("recognizeCheque.([BIII)Lio/lorvovo/chequescanner/model/Result;", this, __args);
				// Takes ownership of the returned local reference; a zero handle yields null.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Chequescanner.Model.Result> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the call throws. It copies the Java array back so changes made by
				// Java appear in nv21: if Java set element 0 to 7, nv21[0] is 7 afterwards. It
				// then frees the local reference so repeated calls do not fill the local reference
				// table.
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
			// Same marshalling as RecognizeCheque, with bgr as the array that is copied in and
			// back.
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
				// The Bitmap is already a Java object, so only its handle is passed. No copy is
				// made and no local reference needs freeing.
				__args [0] = new JniArgumentValue ((image == null) ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
				__args [1] = new JniArgumentValue (orientation);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("recognizeChequeBitmap.(Landroid/graphics/Bitmap;I)Lio/lorvovo/chequescanner/model/Result;", this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Chequescanner.Model.Result> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps image alive until the Java call returns, since Java was given only its raw
				// handle.
				global::System.GC.KeepAlive (image);
			}
		}

		[global::Android.Runtime.Register ("recognizeChequeJPEG", "([BIII)Lio/lorvovo/chequescanner/model/Result;", "")]
		public unsafe global::IO.Lorvovo.Chequescanner.Model.Result? RecognizeChequeJPEG (byte[]? image, int width, int height, int orientation)
		{
			// Same marshalling as RecognizeCheque, with image as the array copied in and back.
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
				global::System.GC.KeepAlive (image);
			}
		}
	}
}
