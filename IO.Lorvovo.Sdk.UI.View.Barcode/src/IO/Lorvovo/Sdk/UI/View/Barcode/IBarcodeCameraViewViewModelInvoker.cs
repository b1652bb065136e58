/*
 * Lets C# code call a Java object that implements the barcode camera view's view-model interface,
 * and lets Java call back into a view model written in C#. Outgoing calls all take one path: a C#
 * member looks up its Java method ID against class_ref on first use, packs any arguments into a
 * stack-allocated JValue array and calls through JNIEnv. Incoming calls arrive at the static n_
 * methods, which turn the raw this handle into the interface, convert arguments to managed types
 * and forward to the member of the same name. class_ref is set by the constructor and released by
 * Dispose, so member calls belong between those two points. Method IDs are cached per instance,
 * and callback delegates are cached per type.
 */
using System;
using Android.Runtime;
using System.Collections;
using System.Collections.Generic;
using Java.Interop;

using IO.Lorvovo.Sdk.Barcode;
using IO.Lorvovo.Sdk.Barcode.Entity;
using IO.Lorvovo.Sdk.Camera;
using IO.Lorvovo.Sdk.UI.View.Barcode.Configuration;
using Java.Util;
using Xamarin.KotlinX.Coroutines.Flow;

namespace IO.Lorvovo.Sdk.UI.View.Barcode {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/interface[@name='IBarcodeCameraView.ViewModel']"
	[Register ("io/lorvovo/sdk/ui/view/barcode/IBarcodeCameraView$ViewModel", DoNotGenerateAcw=true)]
	internal class IBarcodeCameraViewViewModelInvoker : global::Java.Lang.Object, IBarcodeCameraViewViewModel {
		/// <summary>
		/// Global reference to the Java class of the wrapped object itself, not to the interface's
		/// class. Unlike a local reference it stays valid across native calls until Dispose deletes
		/// it. It is the lookup class for every GetMethodID in this type and the value returned by
		/// ThresholdClass.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Handle of the interface's Java class, taken from the peer members held in _members;
		/// Validate tests incoming objects against it. The static initializer for _members has run
		/// before this property is first read, so it never sees an unset table.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the managed object for a Java handle, typed as the interface. transfer states
		/// who owns the handle: TransferLocalRef lets the returned wrapper delete a local
		/// reference, while DoNotTransfer leaves the reference with the caller.
		/// </summary>
		public static IBarcodeCameraViewViewModel GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBarcodeCameraViewViewModel> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument of the constructor's base call, so the type check happens before
		/// the base class takes the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// A Java object whose class does not implement the interface is rejected with
			// InvalidCastException, and the message names both the object's class and the
			// interface. A matching handle is returned unchanged.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.lorvovo.sdk.ui.view.barcode.IBarcodeCameraView.ViewModel"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference before the base class releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field makes a second Dispose skip the delete, so the same global
			// reference is never freed twice. Any member call after this point would look up
			// methods against a zero class.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Wraps an existing Java object. The ownership given in transfer passes to the base
		/// constructor, which sets Handle; only after that can the body ask JNI for the object's
		/// class.
		/// </summary>
		public IBarcodeCameraViewViewModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns the object's runtime class, so the method IDs found later
			// come from the concrete class that implements the interface.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// The global copy remains valid across calls and threads until DeleteGlobalRef runs in
			// Dispose.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// Local reference slots are limited. This one is no longer needed once the global copy
			// exists, so it is zaldenia at once.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for the Java-to-C# path of getAutosnapEnabled. Holding it in a static field
		/// keeps it reachable, so the function pointer given to native code stays valid, and every
		/// later request gets the same instance.
		/// </summary>
		static Delegate cb_getAutosnapEnabled;
		/// <summary>
		/// Builds the delegate on first call and reuses it afterwards.
		/// JNINativeWrapper.CreateDelegate wraps n_GetAutosnapEnabled in the runtime's exception
		/// handling. _JniMarshal_PP_L names the shape: two pointers in (env and this) and one
		/// object reference out.
		/// </summary>
		static Delegate GetGetAutosnapEnabledHandler ()
		{
			if (cb_getAutosnapEnabled == null)
				cb_getAutosnapEnabled = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetAutosnapEnabled));
			return cb_getAutosnapEnabled;
		}

		/// <summary>
		/// Method ID cache for getAutosnapEnabled, where IntPtr.Zero means it has not been looked
		/// up yet. It is kept per instance because class_ref can differ from one instance to the
		/// next.
		/// </summary>
		IntPtr id_getAutosnapEnabled;
		/// <summary>
		/// Entry point when Java calls getAutosnapEnabled on a view model implemented in C#.
		/// DoNotTransfer is used because native__this belongs to the JNI call itself, so the
		/// wrapper must not delete it.
		/// </summary>
		static IntPtr n_GetAutosnapEnabled (IntPtr jnienv, IntPtr native__this)
		{
			IBarcodeCameraViewViewModel __this = global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle produces a new local reference, which is what a JNI method
			// returning an object must hand back to its Java caller.
			return JNIEnv.ToLocalJniHandle (__this.AutosnapEnabled);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/interface[@name='IBarcodeCameraView.ViewModel']/method[@name='getAutosnapEnabled' and count(parameter)=0]"
		public Xamarin.KotlinX.Coroutines.Flow.IStateFlow AutosnapEnabled {
			 get {
				// The signature gives argument and return types: () means no arguments, and the
				// part after it is the StateFlow return type. A Java method with the same name but
				// other types would not match.
				if (id_getAutosnapEnabled == IntPtr.Zero)
					id_getAutosnapEnabled = JNIEnv.GetMethodID (class_ref, "getAutosnapEnabled", "()Lkotlinx/coroutines/flow/StateFlow;");
				// CallObjectMethod returns a local reference. TransferLocalRef hands it to the
				// returned wrapper to delete, so repeated reads of the property do not pile up
				// local references. Each read asks Java again instead of caching the flow.
				return global::Java.Lang.Object.GetObject<Xamarin.KotlinX.Coroutines.Flow.IStateFlow> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getAutosnapEnabled), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getCameraOpened;
		static Delegate GetGetCameraOpenedHandler ()
		{
			if (cb_getCameraOpened == null)
				cb_getCameraOpened = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCameraOpened));
			return cb_getCameraOpened;
		}

		/// <summary>
		/// Same caching rule as id_getAutosnapEnabled: the first read of CameraOpened fills it and
		/// later reads reuse it.
		/// </summary>
		IntPtr id_getCameraOpened;
		/// <summary>
		/// Java-to-C# entry for getCameraOpened. It reads CameraOpened on the managed
		/// implementation and returns that flow to Java as a fresh local reference.
		/// </summary>
		static IntPtr n_GetCameraOpened (IntPtr jnienv, IntPtr native__this)
		{
			IBarcodeCameraViewViewModel __this = global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CameraOpened);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/interface[@name='IBarcodeCameraView.ViewModel']/method[@name='getCameraOpened' and count(parameter)=0]"
		public Xamarin.KotlinX.Coroutines.Flow.IStateFlow CameraOpened {
			 get {
				if (id_getCameraOpened == IntPtr.Zero)
					id_getCameraOpened = JNIEnv.GetMethodID (class_ref, "getCameraOpened", "()Lkotlinx/coroutines/flow/StateFlow;");
				// The result is whichever StateFlow object Java returns, typed as IStateFlow. Its
				// current value is read through that interface, not here.
				return global::Java.Lang.Object.GetObject<Xamarin.KotlinX.Coroutines.Flow.IStateFlow> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getCameraOpened), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getFlash;
		static Delegate GetGetFlashHandler ()
		{
			if (cb_getFlash == null)
				cb_getFlash = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetFlash));
			return cb_getFlash;
		}

		IntPtr id_getFlash;
		/// <summary>
		/// Every n_ callback starts the same way. It resolves native__this to the managed object
		/// Java is calling, then forwards to the property or method of the same name.
		/// </summary>
		static IntPtr n_GetFlash (IntPtr jnienv, IntPtr native__this)
		{
			IBarcodeCameraViewViewModel __this = global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Flash);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/interface[@name='IBarcodeCameraView.ViewModel']/method[@name='getFlash' and count(parameter)=0]"
		public Xamarin.KotlinX.Coroutines.Flow.IStateFlow Flash {
			 get {
				if (id_getFlash == IntPtr.Zero)
					id_getFlash = JNIEnv.GetMethodID (class_ref, "getFlash", "()Lkotlinx/coroutines/flow/StateFlow;");
				return global::Java.Lang.Object.GetObject<Xamarin.KotlinX.Coroutines.Flow.IStateFlow> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getFlash), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getScanner;
		static Delegate GetGetScannerHandler ()
		{
			if (cb_getScanner == null)
				cb_getScanner = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetScanner));
			return cb_getScanner;
		}

		IntPtr id_getScanner;
		static IntPtr n_GetScanner (IntPtr jnienv, IntPtr native__this)
		{
			IBarcodeCameraViewViewModel __this = global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands the managed implementation's detector object back to Java as a local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.Scanner);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/interface[@name='IBarcodeCameraView.ViewModel']/method[@name='getScanner' and count(parameter)=0]"
		public IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetector Scanner {
			 get {
				// Unlike the four flow getters, this one returns the detector type, so only the
				// return part of its signature differs from theirs.
				if (id_getScanner == IntPtr.Zero)
					id_getScanner = JNIEnv.GetMethodID (class_ref, "getScanner", "()Lio/lorvovo/sdk/barcode/LorvovoBarcodeDetector;");
				// Same ownership rule as the state flow getters. The signature must name
				// io/lorvovo/sdk/barcode/LorvovoBarcodeDetector as the return type to match the
				// Java method.
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.Barcode.ILorvovoBarcodeDetector> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getScanner), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getStopNewFrames;
		static Delegate GetGetStopNewFramesHandler ()
		{
			if (cb_getStopNewFrames == null)
				cb_getStopNewFrames = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetStopNewFrames));
			return cb_getStopNewFrames;
		}

		IntPtr id_getStopNewFrames;
		/// <summary>
		/// Java-to-C# entry for getStopNewFrames, following the same steps as the other flow
		/// getters.
		/// </summary>
		static IntPtr n_GetStopNewFrames (IntPtr jnienv, IntPtr native__this)
		{
			IBarcodeCameraViewViewModel __this = global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.StopNewFrames);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/interface[@name='IBarcodeCameraView.ViewModel']/method[@name='getStopNewFrames' and count(parameter)=0]"
		public Xamarin.KotlinX.Coroutines.Flow.IStateFlow StopNewFrames {
			 get {
				// The lookup happens once per instance; the call on the next line runs on every
				// read.
				if (id_getStopNewFrames == IntPtr.Zero)
					id_getStopNewFrames = JNIEnv.GetMethodID (class_ref, "getStopNewFrames", "()Lkotlinx/coroutines/flow/StateFlow;");
				return global::Java.Lang.Object.GetObject<Xamarin.KotlinX.Coroutines.Flow.IStateFlow> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getStopNewFrames), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for barcodeScanned. _JniMarshal_PPL_V takes env, this and one object
		/// reference, and returns nothing.
		/// </summary>
		static Delegate cb_barcodeScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_;
		static Delegate GetBarcodeScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_Handler ()
		{
			if (cb_barcodeScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_ == null)
				cb_barcodeScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_BarcodeScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_));
			return cb_barcodeScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_;
		}

		static void n_BarcodeScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
		{
			IBarcodeCameraViewViewModel __this = global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// native_result is borrowed from the Java caller, hence DoNotTransfer. A Java null
			// arrives as IntPtr.Zero and GetObject turns it into null, which matches the nullable
			// parameter.
			IO.Lorvovo.Sdk.Camera.FrameHandlerResult? result = global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.Camera.FrameHandlerResult> (native_result, JniHandleOwnership.DoNotTransfer);
			__this.BarcodeScanned (result);
		}

		IntPtr id_barcodeScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_;
		public unsafe void BarcodeScanned (IO.Lorvovo.Sdk.Camera.FrameHandlerResult? result)
		{
			// The signature takes one FrameHandlerResult reference, and the trailing V marks a
			// void return.
			if (id_barcodeScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_ == IntPtr.Zero)
				id_barcodeScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_ = JNIEnv.GetMethodID (class_ref, "barcodeScanned", "(Lio/lorvovo/sdk/camera/FrameHandlerResult;)V");
			// One JValue slot for each Java parameter, allocated on the stack so nothing needs
			// freeing afterwards. The unsafe modifier on the method is what permits stackalloc.
			JValue* __args = stackalloc JValue [1];
			// A null result goes out as a zero handle, which Java sees as null. Otherwise the
			// wrapper's existing handle is passed, so no new reference is created and none has to
			// be deleted after the call.
			__args [0] = new JValue (result == null ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_barcodeScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_, __args);
		}

		static Delegate cb_onCameraOpened;
		static Delegate GetOnCameraOpenedHandler ()
		{
			if (cb_onCameraOpened == null)
				cb_onCameraOpened = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnCameraOpened));
			return cb_onCameraOpened;
		}

		/// <summary>
		/// _JniMarshal_PP_V: only env and this come in and nothing is returned, so there are no
		/// arguments to convert.
		/// </summary>
		static void n_OnCameraOpened (IntPtr jnienv, IntPtr native__this)
		{
			IBarcodeCameraViewViewModel __this = global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCameraOpened ();
		}

		IntPtr id_onCameraOpened;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/interface[@name='IBarcodeCameraView.ViewModel']/method[@name='onCameraOpened' and count(parameter)=0]"
		public unsafe void OnCameraOpened ()
		{
			// ()V means no arguments and no return value.
			if (id_onCameraOpened == IntPtr.Zero)
				id_onCameraOpened = JNIEnv.GetMethodID (class_ref, "onCameraOpened", "()V");
			// With no arguments, CallVoidMethod needs no JValue array.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onCameraOpened);
		}

		static Delegate cb_onCancelClicked;
		static Delegate GetOnCancelClickedHandler ()
		{
			if (cb_onCancelClicked == null)
				cb_onCancelClicked = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnCancelClicked));
			return cb_onCancelClicked;
		}

		/// <summary>
		/// Same pattern as n_OnCameraOpened: resolve the target, then forward the call with nothing
		/// to convert.
		/// </summary>
		static void n_OnCancelClicked (IntPtr jnienv, IntPtr native__this)
		{
			IBarcodeCameraViewViewModel __this = global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCancelClicked ();
		}

		IntPtr id_onCancelClicked;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/interface[@name='IBarcodeCameraView.ViewModel']/method[@name='onCancelClicked' and count(parameter)=0]"
		public unsafe void OnCancelClicked ()
		{
			if (id_onCancelClicked == IntPtr.Zero)
				id_onCancelClicked = JNIEnv.GetMethodID (class_ref, "onCancelClicked", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onCancelClicked);
		}

		static Delegate cb_onFlashClicked;
		static Delegate GetOnFlashClickedHandler ()
		{
			if (cb_onFlashClicked == null)
				cb_onFlashClicked = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnFlashClicked));
			return cb_onFlashClicked;
		}

		static void n_OnFlashClicked (IntPtr jnienv, IntPtr native__this)
		{
			IBarcodeCameraViewViewModel __this = global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFlashClicked ();
		}

		IntPtr id_onFlashClicked;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.barcode']/interface[@name='IBarcodeCameraView.ViewModel']/method[@name='onFlashClicked' and count(parameter)=0]"
		public unsafe void OnFlashClicked ()
		{
			// Lookup rule shared by all void methods here: fill the ID once per instance, then
			// reuse it.
			if (id_onFlashClicked == IntPtr.Zero)
				id_onFlashClicked = JNIEnv.GetMethodID (class_ref, "onFlashClicked", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFlashClicked);
		}

		/// <summary>
		/// _JniMarshal_PPLI_V: env, this, one object reference (the byte array) and one int.
		/// </summary>
		static Delegate cb_pageSnapped_arrayBI;
		static Delegate GetPageSnapped_arrayBIHandler ()
		{
			if (cb_pageSnapped_arrayBI == null)
				cb_pageSnapped_arrayBI = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLI_V (n_PageSnapped_arrayBI));
			return cb_pageSnapped_arrayBI;
		}

		/// <summary>
		/// Java-to-C# entry for pageSnapped. The byte array is copied in before the call and copied
		/// back out after it.
		/// </summary>
		static void n_PageSnapped_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_image, int imageOrientation)
		{
			IBarcodeCameraViewViewModel __this = global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray produces a managed byte[] holding the Java array's contents. DoNotTransfer
			// leaves the Java array owned by the caller, which still holds it after this method
			// returns.
			byte[] image = (byte[]) JNIEnv.GetArray (native_image, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.PageSnapped (image, imageOrientation);
			// Writes any changes the implementation made to image back into the Java array. For
			// example, if Java passes a 4-byte array and the C# code sets image[0] to 7, Java
			// reads 7 there afterwards. The null check skips this step when there is no managed
			// array.
			if (image != null)
				JNIEnv.CopyArray (image, native_image);
		}

		IntPtr id_pageSnapped_arrayBI;
		public unsafe void PageSnapped (byte[] image, int imageOrientation)
		{
			if (id_pageSnapped_arrayBI == IntPtr.Zero)
				id_pageSnapped_arrayBI = JNIEnv.GetMethodID (class_ref, "pageSnapped", "([BI)V");
			// NewArray creates a Java byte array holding the contents of image and returns a local
			// reference that this method owns.
			IntPtr native_image = JNIEnv.NewArray (image);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_image);
			__args [1] = new JValue (imageOrientation);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_pageSnapped_arrayBI, __args);
			// The bytes are copied back and the local reference deleted only when image is
			// non-null. Copying back lets writes by the Java method reach the caller's array: if
			// Java zeroes byte 0, image[0] is 0 here afterwards. The copy must come before
			// DeleteLocalRef, because the reference is invalid once it is deleted.
			if (image != null) {
				JNIEnv.CopyArray (native_image, image);
				JNIEnv.DeleteLocalRef (native_image);
			}
		}

		static Delegate cb_setAcceptedDocumentFormats_Ljava_util_List_;
		static Delegate GetSetAcceptedDocumentFormats_Ljava_util_List_Handler ()
		{
			if (cb_setAcceptedDocumentFormats_Ljava_util_List_ == null)
				cb_setAcceptedDocumentFormats_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetAcceptedDocumentFormats_Ljava_util_List_));
			return cb_setAcceptedDocumentFormats_Ljava_util_List_;
		}

		static void n_SetAcceptedDocumentFormats_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_formats)
		{
			IBarcodeCameraViewViewModel __this = global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// FromJniHandle presents the Java List as an IList of document formats for the managed
			// implementation. DoNotTransfer is used because the list reference belongs to the Java
			// caller.
			global::System.Collections.Generic.IList<IO.Lorvovo.Sdk.Barcode.Entity.BarcodeDocumentFormat>? formats = Android.Runtime.JavaList<IO.Lorvovo.Sdk.Barcode.Entity.BarcodeDocumentFormat>.FromJniHandle (native_formats, JniHandleOwnership.DoNotTransfer);
			__this.SetAcceptedDocumentFormats (formats);
		}

		IntPtr id_setAcceptedDocumentFormats_Ljava_util_List_;
		public unsafe void SetAcceptedDocumentFormats (global::System.Collections.Generic.IList<IO.Lorvovo.Sdk.Barcode.Entity.BarcodeDocumentFormat>? formats)
		{
			if (id_setAcceptedDocumentFormats_Ljava_util_List_ == IntPtr.Zero)
				id_setAcceptedDocumentFormats_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setAcceptedDocumentFormats", "(Ljava/util/List;)V");
			// ToLocalJniHandle returns a local reference to a Java List for formats, and this
			// method owns that reference.
			IntPtr native_formats = Android.Runtime.JavaList<IO.Lorvovo.Sdk.Barcode.Entity.BarcodeDocumentFormat>.ToLocalJniHandle (formats);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_formats);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setAcceptedDocumentFormats_Ljava_util_List_, __args);
			// The reference is deleted after the call, not before, because Java may read the list
			// while the call runs. Unlike the byte array in PageSnapped, it is deleted without a
			// null check.
			JNIEnv.DeleteLocalRef (native_formats);
		}

		static Delegate cb_setAutoCancelTimeout_I;
		static Delegate GetSetAutoCancelTimeout_IHandler ()
		{
			if (cb_setAutoCancelTimeout_I == null)
				cb_setAutoCancelTimeout_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_SetAutoCancelTimeout_I));
			return cb_setAutoCancelTimeout_I;
		}

		/// <summary>
		/// _JniMarshal_PPI_V delivers the int directly; primitives need no conversion and no
		/// reference handling.
		/// </summary>
		static void n_SetAutoCancelTimeout_I (IntPtr jnienv, IntPtr native__this, int timeoutInSeconds)
		{
			IBarcodeCameraViewViewModel __this = global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetAutoCancelTimeout (timeoutInSeconds);
		}

		IntPtr id_setAutoCancelTimeout_I;
		public unsafe void SetAutoCancelTimeout (int timeoutInSeconds)
		{
			if (id_setAutoCancelTimeout_I == IntPtr.Zero)
				id_setAutoCancelTimeout_I = JNIEnv.GetMethodID (class_ref, "setAutoCancelTimeout", "(I)V");
			JValue* __args = stackalloc JValue [1];
			// The int is placed in the JValue as it is. A timeoutInSeconds of 30 reaches Java as
			// 30, with no unit conversion here.
			__args [0] = new JValue (timeoutInSeconds);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setAutoCancelTimeout_I, __args);
		}

		static Delegate cb_setAutoStopOnSuccess_Z;
		static Delegate GetSetAutoStopOnSuccess_ZHandler ()
		{
			if (cb_setAutoStopOnSuccess_Z == null)
				cb_setAutoStopOnSuccess_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetAutoStopOnSuccess_Z));
			return cb_setAutoStopOnSuccess_Z;
		}

		/// <summary>
		/// The Java boolean arrives already converted to a C# bool by the _JniMarshal_PPZ_V shape.
		/// </summary>
		static void n_SetAutoStopOnSuccess_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			IBarcodeCameraViewViewModel __this = global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetAutoStopOnSuccess (enabled);
		}

		IntPtr id_setAutoStopOnSuccess_Z;
		public unsafe void SetAutoStopOnSuccess (bool enabled)
		{
			if (id_setAutoStopOnSuccess_Z == IntPtr.Zero)
				id_setAutoStopOnSuccess_Z = JNIEnv.GetMethodID (class_ref, "setAutoStopOnSuccess", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (enabled);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setAutoStopOnSuccess_Z, __args);
		}

		static Delegate cb_setBarcodeFilter_Lio_lorvovo_sdk_ui_view_barcode_configuration_IBarcodeFilter_;
		static Delegate GetSetBarcodeFilter_Lio_lorvovo_sdk_ui_view_barcode_configuration_IBarcodeFilter_Handler ()
		{
			if (cb_setBarcodeFilter_Lio_lorvovo_sdk_ui_view_barcode_configuration_IBarcodeFilter_ == null)
				cb_setBarcodeFilter_Lio_lorvovo_sdk_ui_view_barcode_configuration_IBarcodeFilter_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetBarcodeFilter_Lio_lorvovo_sdk_ui_view_barcode_configuration_IBarcodeFilter_));
			return cb_setBarcodeFilter_Lio_lorvovo_sdk_ui_view_barcode_configuration_IBarcodeFilter_;
		}

		static void n_SetBarcodeFilter_Lio_lorvovo_sdk_ui_view_barcode_configuration_IBarcodeFilter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeFilter)
		{
			IBarcodeCameraViewViewModel __this = global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// IBarcodeFilter is an interface, so GetObject returns a wrapper for whichever Java
			// object implements it, and a zero handle gives null.
			global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.IBarcodeFilter? barcodeFilter = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.IBarcodeFilter> (native_barcodeFilter, JniHandleOwnership.DoNotTransfer);
			__this.SetBarcodeFilter (barcodeFilter);
		}

		IntPtr id_setBarcodeFilter_Lio_lorvovo_sdk_ui_view_barcode_configuration_IBarcodeFilter_;
		public unsafe void SetBarcodeFilter (global::IO.Lorvovo.Sdk.UI.View.Barcode.Configuration.IBarcodeFilter? barcodeFilter)
		{
			if (id_setBarcodeFilter_Lio_lorvovo_sdk_ui_view_barcode_configuration_IBarcodeFilter_ == IntPtr.Zero)
				id_setBarcodeFilter_Lio_lorvovo_sdk_ui_view_barcode_configuration_IBarcodeFilter_ = JNIEnv.GetMethodID (class_ref, "setBarcodeFilter", "(Lio/lorvovo/sdk/ui/view/barcode/configuration/IBarcodeFilter;)V");
			JValue* __args = stackalloc JValue [1];
			// The cast to Java.Lang.Object requires barcodeFilter to be a Java peer object; any
			// other implementation of the interface throws InvalidCastException at this line. A
			// null filter is sent as a zero handle.
			__args [0] = new JValue (barcodeFilter == null ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeFilter).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setBarcodeFilter_Lio_lorvovo_sdk_ui_view_barcode_configuration_IBarcodeFilter_, __args);
		}

		static Delegate cb_setBarcodeFormatsFilter_Ljava_util_List_;
		static Delegate GetSetBarcodeFormatsFilter_Ljava_util_List_Handler ()
		{
			if (cb_setBarcodeFormatsFilter_Ljava_util_List_ == null)
				cb_setBarcodeFormatsFilter_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetBarcodeFormatsFilter_Ljava_util_List_));
			return cb_setBarcodeFormatsFilter_Ljava_util_List_;
		}

		static void n_SetBarcodeFormatsFilter_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeFormats)
		{
			IBarcodeCameraViewViewModel __this = global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same as the document-format callback, but the list elements are barcode formats.
			global::System.Collections.Generic.IList<IO.Lorvovo.Sdk.Barcode.Entity.BarcodeFormat>? barcodeFormats = Android.Runtime.JavaList<IO.Lorvovo.Sdk.Barcode.Entity.BarcodeFormat>.FromJniHandle (native_barcodeFormats, JniHandleOwnership.DoNotTransfer);
			__this.SetBarcodeFormatsFilter (barcodeFormats);
		}

		IntPtr id_setBarcodeFormatsFilter_Ljava_util_List_;
		/// <summary>
		/// Mirrors SetAcceptedDocumentFormats for barcode formats: convert the list, make the call,
		/// then delete the local reference.
		/// </summary>
		public unsafe void SetBarcodeFormatsFilter (global::System.Collections.Generic.IList<IO.Lorvovo.Sdk.Barcode.Entity.BarcodeFormat>? barcodeFormats)
		{
			if (id_setBarcodeFormatsFilter_Ljava_util_List_ == IntPtr.Zero)
				id_setBarcodeFormatsFilter_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setBarcodeFormatsFilter", "(Ljava/util/List;)V");
			IntPtr native_barcodeFormats = Android.Runtime.JavaList<IO.Lorvovo.Sdk.Barcode.Entity.BarcodeFormat>.ToLocalJniHandle (barcodeFormats);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_barcodeFormats);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setBarcodeFormatsFilter_Ljava_util_List_, __args);
			// Deleted only after CallVoidMethod returns, for the same reason as in
			// SetAcceptedDocumentFormats.
			JNIEnv.DeleteLocalRef (native_barcodeFormats);
		}

		static Delegate cb_setEngineMode_Lio_lorvovo_sdk_barcode_entity_EngineMode_;
		static Delegate GetSetEngineMode_Lio_lorvovo_sdk_barcode_entity_EngineMode_Handler ()
		{
			if (cb_setEngineMode_Lio_lorvovo_sdk_barcode_entity_EngineMode_ == null)
				cb_setEngineMode_Lio_lorvovo_sdk_barcode_entity_EngineMode_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetEngineMode_Lio_lorvovo_sdk_barcode_entity_EngineMode_));
			return cb_setEngineMode_Lio_lorvovo_sdk_barcode_entity_EngineMode_;
		}

		static void n_SetEngineMode_Lio_lorvovo_sdk_barcode_entity_EngineMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_engineMode)
		{
			IBarcodeCameraViewViewModel __this = global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// EngineMode is a Java object type here, not a C# enum, so it travels as a reference
			// and is converted through GetObject.
			IO.Lorvovo.Sdk.Barcode.Entity.EngineMode? engineMode = global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.Barcode.Entity.EngineMode> (native_engineMode, JniHandleOwnership.DoNotTransfer);
			__this.SetEngineMode (engineMode);
		}

		IntPtr id_setEngineMode_Lio_lorvovo_sdk_barcode_entity_EngineMode_;
		public unsafe void SetEngineMode (IO.Lorvovo.Sdk.Barcode.Entity.EngineMode? engineMode)
		{
			if (id_setEngineMode_Lio_lorvovo_sdk_barcode_entity_EngineMode_ == IntPtr.Zero)
				id_setEngineMode_Lio_lorvovo_sdk_barcode_entity_EngineMode_ = JNIEnv.GetMethodID (class_ref, "setEngineMode", "(Lio/lorvovo/sdk/barcode/entity/EngineMode;)V");
			JValue* __args = stackalloc JValue [1];
			// Passes the engine mode's existing handle, or zero for null, so no reference needs
			// deleting afterwards.
			__args [0] = new JValue (engineMode == null ? IntPtr.Zero : ((global::Java.Lang.Object) engineMode).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setEngineMode_Lio_lorvovo_sdk_barcode_entity_EngineMode_, __args);
		}

		static Delegate cb_setGs1DecodingEnabled_Z;
		static Delegate GetSetGs1DecodingEnabled_ZHandler ()
		{
			if (cb_setGs1DecodingEnabled_Z == null)
				cb_setGs1DecodingEnabled_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetGs1DecodingEnabled_Z));
			return cb_setGs1DecodingEnabled_Z;
		}

		/// <summary>
		/// Boolean callback with the same shape as n_SetAutoStopOnSuccess_Z.
		/// </summary>
		static void n_SetGs1DecodingEnabled_Z (IntPtr jnienv, IntPtr native__this, bool gs1DecodingEnabled)
		{
			IBarcodeCameraViewViewModel __this = global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetGs1DecodingEnabled (gs1DecodingEnabled);
		}

		IntPtr id_setGs1DecodingEnabled_Z;
		public unsafe void SetGs1DecodingEnabled (bool gs1DecodingEnabled)
		{
			if (id_setGs1DecodingEnabled_Z == IntPtr.Zero)
				id_setGs1DecodingEnabled_Z = JNIEnv.GetMethodID (class_ref, "setGs1DecodingEnabled", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			// The bool is stored in the JValue as a Java boolean.
			__args [0] = new JValue (gs1DecodingEnabled);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setGs1DecodingEnabled_Z, __args);
		}

		static Delegate cb_setLowPowerMode_Z;
		static Delegate GetSetLowPowerMode_ZHandler ()
		{
			if (cb_setLowPowerMode_Z == null)
				cb_setLowPowerMode_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetLowPowerMode_Z));
			return cb_setLowPowerMode_Z;
		}

		/// <summary>
		/// Forwards the flag unchanged to the managed implementation.
		/// </summary>
		static void n_SetLowPowerMode_Z (IntPtr jnienv, IntPtr native__this, bool lowPowerMode)
		{
			IBarcodeCameraViewViewModel __this = global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetLowPowerMode (lowPowerMode);
		}

		IntPtr id_setLowPowerMode_Z;
		public unsafe void SetLowPowerMode (bool lowPowerMode)
		{
			if (id_setLowPowerMode_Z == IntPtr.Zero)
				id_setLowPowerMode_Z = JNIEnv.GetMethodID (class_ref, "setLowPowerMode", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			// Same argument handling as SetGs1DecodingEnabled: one boolean slot and no references
			// to release.
			__args [0] = new JValue (lowPowerMode);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setLowPowerMode_Z, __args);
		}

		static Delegate cb_setMaximumTextLength_I;
		static Delegate GetSetMaximumTextLength_IHandler ()
		{
			if (cb_setMaximumTextLength_I == null)
				cb_setMaximumTextLength_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_SetMaximumTextLength_I));
			return cb_setMaximumTextLength_I;
		}

		/// <summary>
		/// Int callback with the same shape as n_SetAutoCancelTimeout_I; no range check is applied
		/// before forwarding.
		/// </summary>
		static void n_SetMaximumTextLength_I (IntPtr jnienv, IntPtr native__this, int maximumTextLength)
		{
			IBarcodeCameraViewViewModel __this = global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetMaximumTextLength (maximumTextLength);
		}

		IntPtr id_setMaximumTextLength_I;
		public unsafe void SetMaximumTextLength (int maximumTextLength)
		{
			if (id_setMaximumTextLength_I == IntPtr.Zero)
				id_setMaximumTextLength_I = JNIEnv.GetMethodID (class_ref, "setMaximumTextLength", "(I)V");
			// The value goes to Java unchanged, so any limits on maximumTextLength apply on the
			// Java side.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (maximumTextLength);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setMaximumTextLength_I, __args);
		}

		static Delegate cb_setMinimum1DQuietZoneSize_I;
		static Delegate GetSetMinimum1DQuietZoneSize_IHandler ()
		{
			if (cb_setMinimum1DQuietZoneSize_I == null)
				cb_setMinimum1DQuietZoneSize_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_SetMinimum1DQuietZoneSize_I));
			return cb_setMinimum1DQuietZoneSize_I;
		}

		/// <summary>
		/// Forwards minimum1DQuietZoneSize to the managed implementation as it is.
		/// </summary>
		static void n_SetMinimum1DQuietZoneSize_I (IntPtr jnienv, IntPtr native__this, int minimum1DQuietZoneSize)
		{
			IBarcodeCameraViewViewModel __this = global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetMinimum1DQuietZoneSize (minimum1DQuietZoneSize);
		}

		IntPtr id_setMinimum1DQuietZoneSize_I;
		public unsafe void SetMinimum1DQuietZoneSize (int minimum1DQuietZoneSize)
		{
			if (id_setMinimum1DQuietZoneSize_I == IntPtr.Zero)
				id_setMinimum1DQuietZoneSize_I = JNIEnv.GetMethodID (class_ref, "setMinimum1DQuietZoneSize", "(I)V");
			JValue* __args = stackalloc JValue [1];
			// Same one-int JValue pattern as the other int setters.
			__args [0] = new JValue (minimum1DQuietZoneSize);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setMinimum1DQuietZoneSize_I, __args);
		}

		static Delegate cb_setMinimumTextLength_I;
		static Delegate GetSetMinimumTextLength_IHandler ()
		{
			if (cb_setMinimumTextLength_I == null)
				cb_setMinimumTextLength_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_SetMinimumTextLength_I));
			return cb_setMinimumTextLength_I;
		}

		/// <summary>
		/// Forwards minimumTextLength to the managed implementation unchanged.
		/// </summary>
		static void n_SetMinimumTextLength_I (IntPtr jnienv, IntPtr native__this, int minimumTextLength)
		{
			IBarcodeCameraViewViewModel __this = global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetMinimumTextLength (minimumTextLength);
		}

		IntPtr id_setMinimumTextLength_I;
		public unsafe void SetMinimumTextLength (int minimumTextLength)
		{
			if (id_setMinimumTextLength_I == IntPtr.Zero)
				id_setMinimumTextLength_I = JNIEnv.GetMethodID (class_ref, "setMinimumTextLength", "(I)V");
			// As with the other int setters, the value goes into the single JValue slot and
			// reaches Java unchanged.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (minimumTextLength);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setMinimumTextLength_I, __args);
		}

		static Delegate cb_setMsiPlesseyChecksumAlgorithms_Ljava_util_EnumSet_;
		static Delegate GetSetMsiPlesseyChecksumAlgorithms_Ljava_util_EnumSet_Handler ()
		{
			if (cb_setMsiPlesseyChecksumAlgorithms_Ljava_util_EnumSet_ == null)
				cb_setMsiPlesseyChecksumAlgorithms_Ljava_util_EnumSet_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetMsiPlesseyChecksumAlgorithms_Ljava_util_EnumSet_));
			return cb_setMsiPlesseyChecksumAlgorithms_Ljava_util_EnumSet_;
		}

		static void n_SetMsiPlesseyChecksumAlgorithms_Ljava_util_EnumSet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_msiPlesseyChecksumAlgorithms)
		{
			IBarcodeCameraViewViewModel __this = global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The parameter is the general Java.Util.EnumSet, so its type does not fix which enum
			// the elements belong to. GetObject wraps whatever set Java sent, and a zero handle
			// gives null.
			global::Java.Util.EnumSet? msiPlesseyChecksumAlgorithms = global::Java.Lang.Object.GetObject<global::Java.Util.EnumSet> (native_msiPlesseyChecksumAlgorithms, JniHandleOwnership.DoNotTransfer);
			__this.SetMsiPlesseyChecksumAlgorithms (msiPlesseyChecksumAlgorithms);
		}

		IntPtr id_setMsiPlesseyChecksumAlgorithms_Ljava_util_EnumSet_;
		public unsafe void SetMsiPlesseyChecksumAlgorithms (global::Java.Util.EnumSet? msiPlesseyChecksumAlgorithms)
		{
			if (id_setMsiPlesseyChecksumAlgorithms_Ljava_util_EnumSet_ == IntPtr.Zero)
				id_setMsiPlesseyChecksumAlgorithms_Ljava_util_EnumSet_ = JNIEnv.GetMethodID (class_ref, "setMsiPlesseyChecksumAlgorithms", "(Ljava/util/EnumSet;)V");
			JValue* __args = stackalloc JValue [1];
			// The set's own handle is passed, or zero for null, so there is no local reference to
			// delete.
			__args [0] = new JValue (msiPlesseyChecksumAlgorithms == null ? IntPtr.Zero : ((global::Java.Lang.Object) msiPlesseyChecksumAlgorithms).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setMsiPlesseyChecksumAlgorithms_Ljava_util_EnumSet_, __args);
		}

		static Delegate cb_setStripCheckDigits_Z;
		static Delegate GetSetStripCheckDigits_ZHandler ()
		{
			if (cb_setStripCheckDigits_Z == null)
				cb_setStripCheckDigits_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetStripCheckDigits_Z));
			return cb_setStripCheckDigits_Z;
		}

		/// <summary>
		/// Forwards stripCheckDigits unchanged to the managed implementation.
		/// </summary>
		static void n_SetStripCheckDigits_Z (IntPtr jnienv, IntPtr native__this, bool stripCheckDigits)
		{
			IBarcodeCameraViewViewModel __this = global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.UI.View.Barcode.IBarcodeCameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetStripCheckDigits (stripCheckDigits);
		}

		IntPtr id_setStripCheckDigits_Z;
		public unsafe void SetStripCheckDigits (bool stripCheckDigits)
		{
			if (id_setStripCheckDigits_Z == IntPtr.Zero)
				id_setStripCheckDigits_Z = JNIEnv.GetMethodID (class_ref, "setStripCheckDigits", "(Z)V");
			// One boolean slot; nothing to convert back or release after the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (stripCheckDigits);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setStripCheckDigits_Z, __args);
		}

		/// <summary>
		/// Exposes the shared peer-member table, so the runtime's JNI lookups for this type use the
		/// interface's Java class name.
		/// </summary>
		public override Java.Interop.JniPeerMembers JniPeerMembers => _members;
		/// <summary>
		/// Built once per type from the Java name of the nested interface, where $ separates the
		/// outer type from ViewModel, and from the invoker's managed type.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("io/lorvovo/sdk/ui/view/barcode/IBarcodeCameraView$ViewModel", typeof (IBarcodeCameraViewViewModelInvoker));

		/// <summary>
		/// Gives the base class the global class reference taken in the constructor; after Dispose
		/// this is IntPtr.Zero.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		/// <summary>
		/// Paired with ThresholdClass, this is the managed type the peer members were built for.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
