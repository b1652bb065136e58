/*
 * Lets managed code call, and lets Java call back into, a Java object implementing the
 * ChequeScanner interface through the IChequeScanner type. The constructor checks that the handle
 * is an instance of that interface, then keeps a global reference to the object's own class in
 * class_ref. Each managed Recognize method looks up its Java method ID on that class once, caches
 * it in an instance field and calls it through JNI. The static n_ methods run the other way: they
 * receive raw JNI values, resolve the managed implementation, call it and return its result as a
 * local reference. Dispose releases class_ref.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Chequescanner {
	[global::Android.Runtime.Register ("io/lorvovo/sdk/chequescanner/ChequeScanner", DoNotGenerateAcw=true)]
	internal class IChequeScannerInvoker : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.Chequescanner.IChequeScanner {
		/// <summary>
		/// Peer table for the interface itself; java_class_ref below reads it for the instance
		/// check in Validate.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/chequescanner/ChequeScanner", typeof (IChequeScannerInvoker));

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, created in the constructor
		/// and deleted in Dispose. Every method ID lookup below is made against it.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Unlike the concrete wrappers, the threshold class here is the wrapped object's own
		/// class, not the interface.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a JNI handle as an IChequeScanner; transfer decides whether the caller's reference
		/// is taken over.
		/// </summary>
		public static global::IO.Lorvovo.Sdk.Chequescanner.IChequeScanner? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Chequescanner.IChequeScanner> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle of the wrong Java type is rejected before
		/// any wrapper binds to it. The exception message names the actual Java class of the
		/// handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "io.lorvovo.sdk.chequescanner.ChequeScanner"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference before the base releases the object handle. Zeroing
		/// the field makes a second Dispose skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IChequeScannerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only for the current native
			// frame. It is therefore promoted to a global reference kept in class_ref, and the
			// local one is freed at once.
			var lref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (lref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (lref);
		}

		/// <summary>
		/// Handler delegate for calls from Java into a managed implementation of recognizeCheque.
		/// It is built on first request and reused afterwards.
		/// </summary>
		static Delegate? cb_recognizeCheque_arrayBIII;
#pragma warning disable 0169
		static Delegate GetRecognizeCheque_arrayBIIIHandler ()
		{
			if (cb_recognizeCheque_arrayBIII == null)
				cb_recognizeCheque_arrayBIII = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_L) n_RecognizeCheque_arrayBIII);
			return cb_recognizeCheque_arrayBIII;
		}

		/// <summary>
		/// Callback path. native__this is resolved to the managed object without taking its
		/// reference, the Java array is copied into a new managed array, and the managed result is
		/// turned into a local reference that Java receives. After the call the managed array is
		/// copied back into the Java array, so writes by the managed implementation reach the Java
		/// caller.
		/// </summary>
		static IntPtr n_RecognizeCheque_arrayBIII (IntPtr jnienv, IntPtr native__this, IntPtr native_nv21, int width, int height, int orientation)
		{
			global::IO.Lorvovo.Sdk.Chequescanner.IChequeScanner __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Chequescanner.IChequeScanner> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			byte[]? nv21 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_nv21, Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.RecognizeCheque (nv21, width, height, orientation));
			if (nv21 != null)
				global::Android.Runtime.JNIEnv.CopyArray (nv21, native_nv21);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI method ID for recognizeCheque on class_ref. Zero means it has not been looked up
		/// yet, and the lookup happens on the first call.
		/// </summary>
		IntPtr id_recognizeCheque_arrayBIII;
		public unsafe global::IO.Lorvovo.Chequescanner.Model.Result? RecognizeCheque (byte[]? nv21, int width, int height, int orientation)
		{
			if (id_recognizeCheque_arrayBIII == IntPtr.Zero)
				id_recognizeCheque_arrayBIII = JNIEnv.GetMethodID (class_ref, "recognizeCheque", "([BIII)Lio/lorvovo/chequescanner/model/Result;");
			// Java array copied from nv21. It is zero when nv21 is null, in which case Java gets
			// null and nothing is copied back or freed.
			IntPtr native_nv21 = global::Android.Runtime.JNIEnv.NewArray (nv21);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_nv21);
			__args [1] = new JValue (width);
			__args [2] = new JValue (height);
			__args [3] = new JValue (orientation);
			// CallObjectMethod dispatches on the wrapped object, and GetObject then takes
			// ownership of the returned local reference.
			global::IO.Lorvovo.Chequescanner.Model.Result __ret = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Chequescanner.Model.Result> (JNIEnv.CallObjectMethod  (Handle, id_recognizeCheque_arrayBIII, __args), JniHandleOwnership.TransferLocalRef)!;
			// Copies Java's changes back into nv21 and frees the array's local reference.
			if (nv21 != null) {
				if (nv21 != null)
					global::Android.Runtime.JNIEnv.CopyArray (native_nv21, nv21);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_nv21);
			}
			return __ret;
		}

		/// <summary>
		/// Same lazily built handler as for recognizeCheque, here for the BGR overload.
		/// </summary>
		static Delegate? cb_recognizeChequeBGR_arrayBIII;
#pragma warning disable 0169
		static Delegate GetRecognizeChequeBGR_arrayBIIIHandler ()
		{
			if (cb_recognizeChequeBGR_arrayBIII == null)
				cb_recognizeChequeBGR_arrayBIII = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_L) n_RecognizeChequeBGR_arrayBIII);
			return cb_recognizeChequeBGR_arrayBIII;
		}

		/// <summary>
		/// Same callback flow as n_RecognizeCheque_arrayBIII, with bgr as the array copied in and
		/// back.
		/// </summary>
		static IntPtr n_RecognizeChequeBGR_arrayBIII (IntPtr jnienv, IntPtr native__this, IntPtr native_bgr, int width, int height, int orientation)
		{
			global::IO.Lorvovo.Sdk.Chequescanner.IChequeScanner __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Chequescanner.IChequeScanner> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			byte[]? bgr = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_bgr, Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.RecognizeChequeBGR (bgr, width, height, orientation));
			if (bgr != null)
				global::Android.Runtime.JNIEnv.CopyArray (bgr, native_bgr);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for recognizeChequeBGR, looked up on first use.
		/// </summary>
		IntPtr id_recognizeChequeBGR_arrayBIII;
		public unsafe global::IO.Lorvovo.Chequescanner.Model.Result? RecognizeChequeBGR (byte[]? bgr, int width, int height, int orientation)
		{
			if (id_recognizeChequeBGR_arrayBIII == IntPtr.Zero)
				id_recognizeChequeBGR_arrayBIII = JNIEnv.GetMethodID (class_ref, "recognizeChequeBGR", "([BIII)Lio/lorvovo/chequescanner/model/Result;");
			IntPtr native_bgr = global::Android.Runtime.JNIEnv.NewArray (bgr);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_bgr);
			__args [1] = new JValue (width);
			__args [2] = new JValue (height);
			__args [3] = new JValue (orientation);
			global::IO.Lorvovo.Chequescanner.Model.Result __ret = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Chequescanner.Model.Result> (JNIEnv.CallObjectMethod  (Handle, id_recognizeChequeBGR_arrayBIII, __args), JniHandleOwnership.TransferLocalRef)!;
			if (bgr != null) {
				if (bgr != null)
					global::Android.Runtime.JNIEnv.CopyArray (native_bgr, bgr);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bgr);
			}
			return __ret;
		}

		/// <summary>
		/// Handler for the Bitmap overload, built on first request.
		/// </summary>
		static Delegate? cb_recognizeChequeBitmap_Landroid_graphics_Bitmap_I;
#pragma warning disable 0169
		static Delegate GetRecognizeChequeBitmap_Landroid_graphics_Bitmap_IHandler ()
		{
			if (cb_recognizeChequeBitmap_Landroid_graphics_Bitmap_I == null)
				cb_recognizeChequeBitmap_Landroid_graphics_Bitmap_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_RecognizeChequeBitmap_Landroid_graphics_Bitmap_I);
			return cb_recognizeChequeBitmap_Landroid_graphics_Bitmap_I;
		}

		/// <summary>
		/// The Bitmap handle is wrapped without taking ownership. Because it is an object rather
		/// than an array, there is nothing to copy back.
		/// </summary>
		static IntPtr n_RecognizeChequeBitmap_Landroid_graphics_Bitmap_I (IntPtr jnienv, IntPtr native__this, IntPtr native_image, int orientation)
		{
			global::IO.Lorvovo.Sdk.Chequescanner.IChequeScanner __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Chequescanner.IChequeScanner> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Bitmap? image = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_image, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.RecognizeChequeBitmap (image, orientation));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for recognizeChequeBitmap, looked up on first use.
		/// </summary>
		IntPtr id_recognizeChequeBitmap_Landroid_graphics_Bitmap_I;
		public unsafe global::IO.Lorvovo.Chequescanner.Model.Result? RecognizeChequeBitmap (global::Android.Graphics.Bitmap? image, int orientation)
		{
			if (id_recognizeChequeBitmap_Landroid_graphics_Bitmap_I == IntPtr.Zero)
				id_recognizeChequeBitmap_Landroid_graphics_Bitmap_I = JNIEnv.GetMethodID (class_ref, "recognizeChequeBitmap", "(Landroid/graphics/Bitmap;I)Lio/lorvovo/chequescanner/model/Result;");
			JValue* __args = stackalloc JValue [2];
			// Only the Bitmap's handle is passed; a null image becomes a zero handle, which Java
			// receives as null.
			__args [0] = new JValue ((image == null) ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
			__args [1] = new JValue (orientation);
			global::IO.Lorvovo.Chequescanner.Model.Result __ret = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Chequescanner.Model.Result> (JNIEnv.CallObjectMethod  (Handle, id_recognizeChequeBitmap_Landroid_graphics_Bitmap_I, __args), JniHandleOwnership.TransferLocalRef)!;
			return __ret;
		}

		/// <summary>
		/// Handler for the JPEG overload, built on first request.
		/// </summary>
		static Delegate? cb_recognizeChequeJPEG_arrayBIII;
#pragma warning disable 0169
		static Delegate GetRecognizeChequeJPEG_arrayBIIIHandler ()
		{
			if (cb_recognizeChequeJPEG_arrayBIII == null)
				cb_recognizeChequeJPEG_arrayBIII = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_L) n_RecognizeChequeJPEG_arrayBIII);
			return cb_recognizeChequeJPEG_arrayBIII;
		}

		/// <summary>
		/// Same callback flow as n_RecognizeCheque_arrayBIII, with image as the array copied in and
		/// back.
		/// </summary>
		static IntPtr n_RecognizeChequeJPEG_arrayBIII (IntPtr jnienv, IntPtr native__this, IntPtr native_image, int width, int height, int orientation)
		{
			global::IO.Lorvovo.Sdk.Chequescanner.IChequeScanner __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Chequescanner.IChequeScanner> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			byte[]? image = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_image, Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.RecognizeChequeJPEG (image, width, height, orientation));
			if (image != null)
				global::Android.Runtime.JNIEnv.CopyArray (image, native_image);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for recognizeChequeJPEG, looked up on first use.
		/// </summary>
		IntPtr id_recognizeChequeJPEG_arrayBIII;
		public unsafe global::IO.Lorvovo.Chequescanner.Model.Result? RecognizeChequeJPEG (byte[]? image, int width, int height, int orientation)
		{
			if (id_recognizeChequeJPEG_arrayBIII == IntPtr.Zero)
				id_recognizeChequeJPEG_arrayBIII = JNIEnv.GetMethodID (class_ref, "recognizeChequeJPEG", "([BIII)Lio/lorvovo/chequescanner/model/Result;");
			// Same array marshalling as RecognizeCheque: copy image in, make the call, copy it
			// back and free the reference.
			IntPtr native_image = global::Android.Runtime.JNIEnv.NewArray (image);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_image);
			__args [1] = new JValue (width);
			__args [2] = new JValue (height);
			__args [3] = new JValue (orientation);
			global::IO.Lorvovo.Chequescanner.Model.Result __ret = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Chequescanner.Model.Result> (JNIEnv.CallObjectMethod  (Handle, id_recognizeChequeJPEG_arrayBIII, __args), JniHandleOwnership.TransferLocalRef)!;
			if (image != null) {
				if (image != null)
					global::Android.Runtime.JNIEnv.CopyArray (native_image, image);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_image);
			}
			return __ret;
		}
	}
}
