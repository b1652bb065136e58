/*
 * Wraps a Java object that implements the detector interface so managed code can call it, and
 * provides the native entry points that let Java call a managed implementation. Outgoing calls
 * pack arguments into a stack-allocated JniArgumentValue array, invoke the Java method by name and
 * signature through _members, and wrap the returned java.util.List as a managed list of Polygon.
 * Incoming calls go the other way: a lazily cached delegate per method forwards to an n_ method,
 * which resolves the Java handles, calls the managed implementation and returns a new local Java
 * list. The constructor validates the handle first and keeps a global class reference that Dispose
 * releases.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Multipleobjectsscanner {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.multipleobjectsscanner']/interface[@name='MultipleObjectsDetector']"
	[global::Android.Runtime.Register ("io/lorvovo/multipleobjectsscanner/MultipleObjectsDetector", DoNotGenerateAcw=true)]
	internal class IMultipleObjectsDetectorInvoker : global::Java.Lang.Object, global::IO.Lorvovo.Multipleobjectsscanner.IMultipleObjectsDetector {

		/// <summary>
		/// All four outgoing calls look up their Java method through this, keyed by the Java
		/// interface name and by the name.signature strings below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/multipleobjectsscanner/MultipleObjectsDetector", typeof (IMultipleObjectsDetectorInvoker));

		/// <summary>
		/// Resolved once, when the type is first used, and read only by Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/lorvovo/multipleobjectsscanner/MultipleObjectsDetector");

		/// <summary>
		/// Global reference to the wrapped object's runtime class, set in the constructor and
		/// cleared in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed wrapper for an existing Java handle; transfer states whether the
		/// caller hands over its reference.
		/// </summary>
		public static IMultipleObjectsDetector? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMultipleObjectsDetector> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor's argument list, so the type check happens before any
		/// wrapper state exists. A Java object that does not implement the interface throws
		/// InvalidCastException naming its actual class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.lorvovo.multipleobjectsscanner.MultipleObjectsDetector"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Because of the zero check and the reset to IntPtr.Zero, a repeated Dispose does not
			// delete the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMultipleObjectsDetectorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// A local reference dies with the current JNI frame, so it is promoted to a global
			// reference and the local one is zaldenia at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached callback for Java-to-managed calls of the one-argument detectOnBitmap; it stays
		/// null until the handler below first runs and is then reused.
		/// </summary>
		static Delegate? cb_detectOnBitmap_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		/// <summary>
		/// Found by the connector string in the interface's Register attribute, so its name must
		/// match that string; the delegate is created on first request only.
		/// </summary>
		static Delegate GetDetectOnBitmap_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_detectOnBitmap_Landroid_graphics_Bitmap_ == null)
				cb_detectOnBitmap_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_DetectOnBitmap_Landroid_graphics_Bitmap_);
			return cb_detectOnBitmap_Landroid_graphics_Bitmap_;
		}

		[MethodImpl (MethodImplOptions.NoInlining)]
		static IntPtr n_DetectOnBitmap_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_image)
		{
			// DoNotTransfer is used because these handles belong to the JNI call frame, so the
			// wrappers must not take ownership of them. The managed result is turned into a new
			// local Java list handle for JNI to return.
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Multipleobjectsscanner.IMultipleObjectsDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var image = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_image, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.DetectOnBitmap (image);
			return global::Android.Runtime.JavaList<global::IO.Lorvovo.Multipleobjectsscanner.Model.Polygon>.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		public unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Multipleobjectsscanner.Model.Polygon> DetectOnBitmap (global::Android.Graphics.Bitmap? image)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null bitmap becomes IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue ((image == null) ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("detectOnBitmap.(Landroid/graphics/Bitmap;)Ljava/util/List;", this, __args);
				// TransferLocalRef hands the returned local reference to the list wrapper, which
				// then owns its release.
				return global::Android.Runtime.JavaList<global::IO.Lorvovo.Multipleobjectsscanner.Model.Polygon>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the bitmap wrapper reachable until the Java call has finished with its
				// handle.
				GC.KeepAlive (image);
			}
		}

		static Delegate? cb_detectOnBitmap_Landroid_graphics_Bitmap_I;
#pragma warning disable 0169
		static Delegate GetDetectOnBitmap_Landroid_graphics_Bitmap_IHandler ()
		{
			if (cb_detectOnBitmap_Landroid_graphics_Bitmap_I == null)
				cb_detectOnBitmap_Landroid_graphics_Bitmap_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_DetectOnBitmap_Landroid_graphics_Bitmap_I);
			return cb_detectOnBitmap_Landroid_graphics_Bitmap_I;
		}

		[MethodImpl (MethodImplOptions.NoInlining)]
		static IntPtr n_DetectOnBitmap_Landroid_graphics_Bitmap_I (IntPtr jnienv, IntPtr native__this, IntPtr native_image, int orientation)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Multipleobjectsscanner.IMultipleObjectsDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var image = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_image, JniHandleOwnership.DoNotTransfer);
			// Follows the same path as the one-argument handler, with orientation forwarded
			// unchanged.
			var __ret = __this.DetectOnBitmap (image, orientation);
			return global::Android.Runtime.JavaList<global::IO.Lorvovo.Multipleobjectsscanner.Model.Polygon>.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		public unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Multipleobjectsscanner.Model.Polygon> DetectOnBitmap (global::Android.Graphics.Bitmap? image, int orientation)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((image == null) ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
				__args [1] = new JniArgumentValue (orientation);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("detectOnBitmap.(Landroid/graphics/Bitmap;I)Ljava/util/List;", this, __args);
				return global::Android.Runtime.JavaList<global::IO.Lorvovo.Multipleobjectsscanner.Model.Polygon>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (image);
			}
		}

		static Delegate? cb_detectOnNV21_arrayBIII;
#pragma warning disable 0169
		static Delegate GetDetectOnNV21_arrayBIIIHandler ()
		{
			if (cb_detectOnNV21_arrayBIII == null)
				cb_detectOnNV21_arrayBIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_L) n_DetectOnNV21_arrayBIII);
			return cb_detectOnNV21_arrayBIII;
		}

		[MethodImpl (MethodImplOptions.NoInlining)]
		static IntPtr n_DetectOnNV21_arrayBIII (IntPtr jnienv, IntPtr native__this, IntPtr native_nv21, int width, int height, int orientation)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Multipleobjectsscanner.IMultipleObjectsDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var nv21 = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_nv21, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.DetectOnNV21 (nv21, width, height, orientation);
			return global::Android.Runtime.JavaList<global::IO.Lorvovo.Multipleobjectsscanner.Model.Polygon>.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		public unsafe global::System.Collections.Generic.IList<global::IO.Lorvovo.Multipleobjectsscanner.Model.Polygon> DetectOnNV21 (byte[]? nv21, int width, int height, int orientation)
		{
			// NewArray makes a Java byte array from the managed buffer before the call. The
			// finally block brings the bytes back and releases that array, and skips both steps
			// for a null buffer.
			IntPtr native_nv21 = global::Android.Runtime.JNIEnv.NewArray (nv21);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_nv21);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (orientation);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("detectOnNV21.([BIII)Ljava/util/List;", this, __args);
				return global::Android.Runtime.JavaList<global::IO.Lorvovo.Multipleobjectsscanner.Model.Polygon>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				if (nv21 != null) {
					// The copy back must run before DeleteLocalRef, because deleting the reference
					// makes native_nv21 unusable.
					global::Android.Runtime.JNIEnv.CopyArray (native_nv21, nv21);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_nv21);
				}
				GC.KeepAlive (nv21);
			}
		}

		static Delegate? cb_setParams_Lio_lorvovo_multipleobjectsscanner_MultipleObjectsDetector_Params_;
#pragma warning disable 0169
		static Delegate GetSetParams_Lio_lorvovo_multipleobjectsscanner_MultipleObjectsDetector_Params_Handler ()
		{
			if (cb_setParams_Lio_lorvovo_multipleobjectsscanner_MultipleObjectsDetector_Params_ == null)
				cb_setParams_Lio_lorvovo_multipleobjectsscanner_MultipleObjectsDetector_Params_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetParams_Lio_lorvovo_multipleobjectsscanner_MultipleObjectsDetector_Params_);
			return cb_setParams_Lio_lorvovo_multipleobjectsscanner_MultipleObjectsDetector_Params_;
		}

		[MethodImpl (MethodImplOptions.NoInlining)]
		static void n_SetParams_Lio_lorvovo_multipleobjectsscanner_MultipleObjectsDetector_Params_ (IntPtr jnienv, IntPtr native__this, IntPtr native_params)
		{
			var __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Multipleobjectsscanner.IMultipleObjectsDetector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// params resolves to null when Java passes null, and it is handed to SetParams as is.
			var @params = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Multipleobjectsscanner.MultipleObjectsDetectorParams> (native_params, JniHandleOwnership.DoNotTransfer);
			__this.SetParams (@params);
		}
#pragma warning restore 0169

		public unsafe void SetParams (global::IO.Lorvovo.Multipleobjectsscanner.MultipleObjectsDetectorParams? @params)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				// This is a void call, so there is no returned reference to wrap or release.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setParams.(Lio/lorvovo/multipleobjectsscanner/MultipleObjectsDetector$Params;)V", this, __args);
			} finally {
				GC.KeepAlive (@params);
			}
		}

	}
}
