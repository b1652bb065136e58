/*
 * Wraps any Java object that implements the PayFormScanner interface so managed code can use it as
 * IPayFormScanner, and gives Java a way into managed implementations of that interface. Outgoing
 * calls copy the byte array into a new Java array and invoke the Java method through a method ID
 * cached per instance against the object's own class. They then wrap the result, copy the array
 * back and free it. Incoming calls enter through the static n_ methods, which the Get...Handler
 * methods wrap in delegates built once and cached. The constructor validates the handle and
 * captures class_ref before any outgoing call can run, and Dispose releases class_ref.
 */
using Android.Runtime;
using System;
using System.Diagnostics.CodeAnalysis;
using Java.Interop;
using IO.Lorvovo.Sdk.Core.Payformscanner.Model;
using IO.Lorvovo.Sdk.Core.Payformscanner;

namespace IO.Lorvovo.Sdk.Payformscanner {
	[global::Android.Runtime.Register ("io/lorvovo/sdk/payformscanner/PayFormScanner", DoNotGenerateAcw=true)]
	internal class IPayFormScannerInvoker : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.Payformscanner.IPayFormScanner {
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, set in the constructor and
		/// released in Dispose. The method IDs below are looked up against it, so they resolve on
		/// the concrete class rather than on the interface.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed object for handle typed as IPayFormScanner; transfer decides whether
		/// that reference is taken over.
		/// </summary>
		public static new global::IO.Lorvovo.Sdk.Payformscanner.IPayFormScanner GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Payformscanner.IPayFormScanner> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor argument, so a handle whose object does not implement the
		/// interface throws InvalidCastException, naming its actual Java class, before any wrapper
		/// is bound to it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.lorvovo.sdk.payformscanner.PayFormScanner"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing class_ref after deleting it means a repeated Dispose skips the delete
			// instead of freeing the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/payformscanner/PayFormScanner", typeof (IPayFormScannerInvoker));

		/// <summary>
		/// JNI class handle of the interface itself, used for the instance-of check in Validate.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Unlike java_class_ref, this is the wrapped object's own class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public IPayFormScannerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference. It is promoted to a global one so it
			// outlives this call, and then the local one is zaldenia.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for incoming preVerifyForm calls; it stays null until first requested
		/// and is then reused.
		/// </summary>
		static Delegate cb_preVerifyForm_arrayBIII;
#pragma warning disable 0169
		static Delegate GetPreVerifyForm_arrayBIIIHandler ()
		{
			if (cb_preVerifyForm_arrayBIII == null)
				cb_preVerifyForm_arrayBIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_L) n_PreVerifyForm_arrayBIII);
			return cb_preVerifyForm_arrayBIII;
		}

		static IntPtr n_PreVerifyForm_arrayBIII (IntPtr jnienv, IntPtr native__this, IntPtr native_nv21, int previewWidth, int previewHeight, int orientation)
		{
			// DoNotTransfer is used because these JNI references belong to the calling Java frame,
			// so neither the peer lookup nor the array read takes ownership of them or frees them.
			global::IO.Lorvovo.Sdk.Payformscanner.IPayFormScanner __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Payformscanner.IPayFormScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java array into a new managed array; the null check below handles the
			// case where no array is produced.
			byte[] nv21 = (byte[]) JNIEnv.GetArray (native_nv21, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// ToLocalJniHandle gives the Java caller a new local reference to the result.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.PreVerifyForm (nv21, previewWidth, previewHeight, orientation));
			// Writes the managed array back so changes made by the managed implementation reach
			// the Java caller's array.
			if (nv21 != null)
				JNIEnv.CopyArray (nv21, native_nv21);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first call, then holds the preVerifyForm method ID on class_ref. It is
		/// kept per instance because class_ref can differ from one wrapped class to another.
		/// </summary>
		IntPtr id_preVerifyForm_arrayBIII;
		public unsafe global::IO.Lorvovo.Sdk.Core.Payformscanner.DetectionResult PreVerifyForm (byte[] nv21, int previewWidth, int previewHeight, int orientation)
		{
			if (id_preVerifyForm_arrayBIII == IntPtr.Zero)
				id_preVerifyForm_arrayBIII = JNIEnv.GetMethodID (class_ref, "preVerifyForm", "([BIII)Lio/lorvovo/sdk/core/payformscanner/DetectionResult;");
			// From here the steps match DefaultPayFormScanner, except that the call goes through
			// JNIEnv.CallObjectMethod with the cached ID and JValue arguments.
			IntPtr native_nv21 = JNIEnv.NewArray (nv21);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_nv21);
			__args [1] = new JValue (previewWidth);
			__args [2] = new JValue (previewHeight);
			__args [3] = new JValue (orientation);
			// TransferLocalRef lets the wrapper take over and free the local reference that
			// CallObjectMethod returns.
			global::IO.Lorvovo.Sdk.Core.Payformscanner.DetectionResult __ret = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Core.Payformscanner.DetectionResult> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_preVerifyForm_arrayBIII, __args), JniHandleOwnership.TransferLocalRef);
			// The Java method may have changed the array, so it is copied back before its local
			// reference is deleted; a null array skips both steps.
			if (nv21 != null) {
				JNIEnv.CopyArray (native_nv21, nv21);
				JNIEnv.DeleteLocalRef (native_nv21);
			}
			return __ret;
		}

		/// <summary>
		/// Cached delegate for incoming preVerifyFormBGR calls, built on first request.
		/// </summary>
		static Delegate cb_preVerifyFormBGR_arrayBIII;
#pragma warning disable 0169
		static Delegate GetPreVerifyFormBGR_arrayBIIIHandler ()
		{
			if (cb_preVerifyFormBGR_arrayBIII == null)
				cb_preVerifyFormBGR_arrayBIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_L) n_PreVerifyFormBGR_arrayBIII);
			return cb_preVerifyFormBGR_arrayBIII;
		}

		/// <summary>
		/// Incoming preVerifyFormBGR follows the same steps as n_PreVerifyForm_arrayBIII, using the
		/// bgr array.
		/// </summary>
		static IntPtr n_PreVerifyFormBGR_arrayBIII (IntPtr jnienv, IntPtr native__this, IntPtr native_bgr, int previewWidth, int previewHeight, int orientation)
		{
			global::IO.Lorvovo.Sdk.Payformscanner.IPayFormScanner __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Payformscanner.IPayFormScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] bgr = (byte[]) JNIEnv.GetArray (native_bgr, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.PreVerifyFormBGR (bgr, previewWidth, previewHeight, orientation));
			if (bgr != null)
				JNIEnv.CopyArray (bgr, native_bgr);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID for preVerifyFormBGR, looked up on the first call.
		/// </summary>
		IntPtr id_preVerifyFormBGR_arrayBIII;
		public unsafe global::IO.Lorvovo.Sdk.Core.Payformscanner.DetectionResult PreVerifyFormBGR (byte[] bgr, int previewWidth, int previewHeight, int orientation)
		{
			if (id_preVerifyFormBGR_arrayBIII == IntPtr.Zero)
				id_preVerifyFormBGR_arrayBIII = JNIEnv.GetMethodID (class_ref, "preVerifyFormBGR", "([BIII)Lio/lorvovo/sdk/core/payformscanner/DetectionResult;");
			IntPtr native_bgr = JNIEnv.NewArray (bgr);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_bgr);
			__args [1] = new JValue (previewWidth);
			__args [2] = new JValue (previewHeight);
			__args [3] = new JValue (orientation);
			global::IO.Lorvovo.Sdk.Core.Payformscanner.DetectionResult __ret = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Core.Payformscanner.DetectionResult> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_preVerifyFormBGR_arrayBIII, __args), JniHandleOwnership.TransferLocalRef);
			if (bgr != null) {
				JNIEnv.CopyArray (native_bgr, bgr);
				JNIEnv.DeleteLocalRef (native_bgr);
			}
			return __ret;
		}

		/// <summary>
		/// Cached delegate for incoming recognizeForm calls, built on first request.
		/// </summary>
		static Delegate cb_recognizeForm_arrayBIII;
#pragma warning disable 0169
		static Delegate GetRecognizeForm_arrayBIIIHandler ()
		{
			if (cb_recognizeForm_arrayBIII == null)
				cb_recognizeForm_arrayBIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_L) n_RecognizeForm_arrayBIII);
			return cb_recognizeForm_arrayBIII;
		}

		/// <summary>
		/// Same steps as n_PreVerifyForm_arrayBIII, but hands back a PayFormRecognitionResult
		/// reference.
		/// </summary>
		static IntPtr n_RecognizeForm_arrayBIII (IntPtr jnienv, IntPtr native__this, IntPtr native_nv21, int width, int height, int orientation)
		{
			global::IO.Lorvovo.Sdk.Payformscanner.IPayFormScanner __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Payformscanner.IPayFormScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] nv21 = (byte[]) JNIEnv.GetArray (native_nv21, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RecognizeForm (nv21, width, height, orientation));
			if (nv21 != null)
				JNIEnv.CopyArray (nv21, native_nv21);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID for recognizeForm, looked up on the first call.
		/// </summary>
		IntPtr id_recognizeForm_arrayBIII;
		public unsafe global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.PayFormRecognitionResult RecognizeForm (byte[] nv21, int width, int height, int orientation)
		{
			if (id_recognizeForm_arrayBIII == IntPtr.Zero)
				id_recognizeForm_arrayBIII = JNIEnv.GetMethodID (class_ref, "recognizeForm", "([BIII)Lio/lorvovo/sdk/core/payformscanner/model/PayFormRecognitionResult;");
			IntPtr native_nv21 = JNIEnv.NewArray (nv21);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_nv21);
			__args [1] = new JValue (width);
			__args [2] = new JValue (height);
			__args [3] = new JValue (orientation);
			global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.PayFormRecognitionResult __ret = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.PayFormRecognitionResult> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_recognizeForm_arrayBIII, __args), JniHandleOwnership.TransferLocalRef);
			if (nv21 != null) {
				JNIEnv.CopyArray (native_nv21, nv21);
				JNIEnv.DeleteLocalRef (native_nv21);
			}
			return __ret;
		}

		/// <summary>
		/// Cached delegate for incoming recognizeFormBGR calls.
		/// </summary>
		static Delegate cb_recognizeFormBGR_arrayBIII;
#pragma warning disable 0169
		static Delegate GetRecognizeFormBGR_arrayBIIIHandler ()
		{
			if (cb_recognizeFormBGR_arrayBIII == null)
				cb_recognizeFormBGR_arrayBIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_L) n_RecognizeFormBGR_arrayBIII);
			return cb_recognizeFormBGR_arrayBIII;
		}

		/// <summary>
		/// Same steps as n_RecognizeForm_arrayBIII, using the bgr array.
		/// </summary>
		static IntPtr n_RecognizeFormBGR_arrayBIII (IntPtr jnienv, IntPtr native__this, IntPtr native_bgr, int width, int height, int orientation)
		{
			global::IO.Lorvovo.Sdk.Payformscanner.IPayFormScanner __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Payformscanner.IPayFormScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] bgr = (byte[]) JNIEnv.GetArray (native_bgr, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RecognizeFormBGR (bgr, width, height, orientation));
			if (bgr != null)
				JNIEnv.CopyArray (bgr, native_bgr);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID for recognizeFormBGR, looked up on the first call.
		/// </summary>
		IntPtr id_recognizeFormBGR_arrayBIII;
		public unsafe global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.PayFormRecognitionResult RecognizeFormBGR (byte[] bgr, int width, int height, int orientation)
		{
			if (id_recognizeFormBGR_arrayBIII == IntPtr.Zero)
				id_recognizeFormBGR_arrayBIII = JNIEnv.GetMethodID (class_ref, "recognizeFormBGR", "([BIII)Lio/lorvovo/sdk/core/payformscanner/model/PayFormRecognitionResult;");
			IntPtr native_bgr = JNIEnv.NewArray (bgr);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_bgr);
			__args [1] = new JValue (width);
			__args [2] = new JValue (height);
			__args [3] = new JValue (orientation);
			global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.PayFormRecognitionResult __ret = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.PayFormRecognitionResult> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_recognizeFormBGR_arrayBIII, __args), JniHandleOwnership.TransferLocalRef);
			if (bgr != null) {
				JNIEnv.CopyArray (native_bgr, bgr);
				JNIEnv.DeleteLocalRef (native_bgr);
			}
			return __ret;
		}

		/// <summary>
		/// Cached delegate for incoming recognizeFormJPEG calls.
		/// </summary>
		static Delegate cb_recognizeFormJPEG_arrayBIII;
#pragma warning disable 0169
		static Delegate GetRecognizeFormJPEG_arrayBIIIHandler ()
		{
			if (cb_recognizeFormJPEG_arrayBIII == null)
				cb_recognizeFormJPEG_arrayBIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_L) n_RecognizeFormJPEG_arrayBIII);
			return cb_recognizeFormJPEG_arrayBIII;
		}

		/// <summary>
		/// The jpeg bytes are copied into a managed array and back afterward, just like the pixel
		/// arrays.
		/// </summary>
		static IntPtr n_RecognizeFormJPEG_arrayBIII (IntPtr jnienv, IntPtr native__this, IntPtr native_jpeg, int width, int height, int orientation)
		{
			global::IO.Lorvovo.Sdk.Payformscanner.IPayFormScanner __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Payformscanner.IPayFormScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] jpeg = (byte[]) JNIEnv.GetArray (native_jpeg, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RecognizeFormJPEG (jpeg, width, height, orientation));
			if (jpeg != null)
				JNIEnv.CopyArray (jpeg, native_jpeg);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID for recognizeFormJPEG, looked up on the first call.
		/// </summary>
		IntPtr id_recognizeFormJPEG_arrayBIII;
		public unsafe global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.PayFormRecognitionResult RecognizeFormJPEG (byte[] jpeg, int width, int height, int orientation)
		{
			if (id_recognizeFormJPEG_arrayBIII == IntPtr.Zero)
				id_recognizeFormJPEG_arrayBIII = JNIEnv.GetMethodID (class_ref, "recognizeFormJPEG", "([BIII)Lio/lorvovo/sdk/core/payformscanner/model/PayFormRecognitionResult;");
			IntPtr native_jpeg = JNIEnv.NewArray (jpeg);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_jpeg);
			__args [1] = new JValue (width);
			__args [2] = new JValue (height);
			__args [3] = new JValue (orientation);
			global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.PayFormRecognitionResult __ret = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Core.Payformscanner.Model.PayFormRecognitionResult> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_recognizeFormJPEG_arrayBIII, __args), JniHandleOwnership.TransferLocalRef);
			if (jpeg != null) {
				JNIEnv.CopyArray (native_jpeg, jpeg);
				JNIEnv.DeleteLocalRef (native_jpeg);
			}
			return __ret;
		}

	}
}
