/*
 * Wraps a Java object that implements the multiple-objects camera view's ViewModel interface, so
 * that managed code can read its state flows, scanner and shutter-sound flag, and can forward
 * clicks, snapped images and detector parameters to it through JNI. The constructor checks the
 * handle against the interface class and keeps a global reference to the object's runtime class.
 * Every property and method looks up its Java method ID against that class on first use, caches
 * the ID in a per-instance field, then calls through JNIEnv. The static n_ methods run the other
 * way: Java reaches them through delegates cached by the Get…Handler methods, and they resolve the
 * managed peer and call the matching interface member.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;

using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Multiple_objects {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/interface[@name='IMultipleObjectsCameraView.ViewModel']"
	[Register ("io/lorvovo/sdk/ui/view/multiple_objects/IMultipleObjectsCameraView$ViewModel", DoNotGenerateAcw=true)]

	internal class IMultipleObjectsCameraViewViewModelInvoker : global::Java.Lang.Object, IMultipleObjectsCameraViewViewModel {
		/// <summary>
		/// Peer metadata keyed by the Java interface name; it supplies both the interface's class
		/// reference used by Validate and the managed peer type reported by ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/multiple_objects/IMultipleObjectsCameraView$ViewModel", typeof (IMultipleObjectsCameraViewViewModelInvoker));

		/// <summary>
		/// Refers to the interface class and is shared by all instances, unlike class_ref, which is
		/// the concrete class of one wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the object's runtime class rather than the interface class, so base-class
			// lookups run against the class that actually declares the methods.
			get { return class_ref; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference created in the constructor and deleted in Dispose; every GetMethodID
		/// call below searches this class, and after Dispose it is IntPtr.Zero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for the handle; transfer decides whether that peer takes
		/// ownership of the JNI reference.
		/// </summary>
		public static new IMultipleObjectsCameraViewViewModel? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMultipleObjectsCameraViewViewModel> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so a handle whose object does not implement
		/// the interface throws InvalidCastException before any peer is built; the message names
		/// the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.lorvovo.sdk.ui.view.multiple_objects.IMultipleObjectsCameraView.ViewModel"));
			return handle;
		}

		/// <summary>
		/// Zeroing the field after the delete means a second Dispose skips DeleteGlobalRef instead
		/// of freeing the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Handle is usable in the body because the base constructor has already stored the
		/// validated handle.
		/// </summary>
		public IMultipleObjectsCameraViewViewModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// A local reference is only valid in the current native frame, so a global copy is
			// needed to keep the class across later calls.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// Local reference slots are limited, so the temporary one is zaldenia as soon as the
			// global copy exists.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static and shared by all instances; keeping the delegate in a field stops it from being
		/// collected while Java may still call it.
		/// </summary>
		static Delegate? cb_getBatch;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request and reuses it afterwards; there is no lock, so
		/// concurrent first calls may each build one, and both wrap the same method.
		/// </summary>
		static Delegate GetGetBatchHandler ()
		{
			if (cb_getBatch == null)
				cb_getBatch = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBatch);
			return cb_getBatch;
		}

		/// <summary>
		/// Java-to-managed path: DoNotTransfer leaves ownership of native__this with Java, and
		/// ToLocalJniHandle gives Java a fresh local reference as the return value.
		/// </summary>
		static IntPtr n_GetBatch (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IMultipleObjectsCameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Batch);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means the method ID has not been looked up yet; because it is per instance, each
		/// wrapper does at most one lookup for this method.
		/// </summary>
		IntPtr id_getBatch;
		public Xamarin.KotlinX.Coroutines.Flow.IStateFlow? Batch {
			get {
				if (id_getBatch == IntPtr.Zero)
					id_getBatch = JNIEnv.GetMethodID (class_ref, "getBatch", "()Lkotlinx/coroutines/flow/StateFlow;");
				// TransferLocalRef hands the local reference returned by the call to the new
				// wrapper, so it is released with the wrapper instead of piling up in the frame.
				return global::Java.Lang.Object.GetObject<Xamarin.KotlinX.Coroutines.Flow.IStateFlow> (JNIEnv.CallObjectMethod  (Handle, id_getBatch), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getCameraOpened;
#pragma warning disable 0169
		static Delegate GetGetCameraOpenedHandler ()
		{
			if (cb_getCameraOpened == null)
				cb_getCameraOpened = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCameraOpened);
			return cb_getCameraOpened;
		}

		static IntPtr n_GetCameraOpened (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IMultipleObjectsCameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CameraOpened);
		}
#pragma warning restore 0169

		IntPtr id_getCameraOpened;
		/// <summary>
		/// Same lookup, call and ownership pattern as Batch, against getCameraOpened.
		/// </summary>
		public Xamarin.KotlinX.Coroutines.Flow.IStateFlow? CameraOpened {
			get {
				if (id_getCameraOpened == IntPtr.Zero)
					id_getCameraOpened = JNIEnv.GetMethodID (class_ref, "getCameraOpened", "()Lkotlinx/coroutines/flow/StateFlow;");
				return global::Java.Lang.Object.GetObject<Xamarin.KotlinX.Coroutines.Flow.IStateFlow> (JNIEnv.CallObjectMethod  (Handle, id_getCameraOpened), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getFlash;
#pragma warning disable 0169
		static Delegate GetGetFlashHandler ()
		{
			if (cb_getFlash == null)
				cb_getFlash = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFlash);
			return cb_getFlash;
		}

		static IntPtr n_GetFlash (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IMultipleObjectsCameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Flash);
		}
#pragma warning restore 0169

		IntPtr id_getFlash;
		/// <summary>
		/// Same pattern again, against getFlash; the value is only reachable through the returned
		/// StateFlow.
		/// </summary>
		public Xamarin.KotlinX.Coroutines.Flow.IStateFlow? Flash {
			get {
				if (id_getFlash == IntPtr.Zero)
					id_getFlash = JNIEnv.GetMethodID (class_ref, "getFlash", "()Lkotlinx/coroutines/flow/StateFlow;");
				return global::Java.Lang.Object.GetObject<Xamarin.KotlinX.Coroutines.Flow.IStateFlow> (JNIEnv.CallObjectMethod  (Handle, id_getFlash), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getPictureProcessing;
#pragma warning disable 0169
		static Delegate GetGetPictureProcessingHandler ()
		{
			if (cb_getPictureProcessing == null)
				cb_getPictureProcessing = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPictureProcessing);
			return cb_getPictureProcessing;
		}

		static IntPtr n_GetPictureProcessing (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IMultipleObjectsCameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PictureProcessing);
		}
#pragma warning restore 0169

		IntPtr id_getPictureProcessing;
		/// <summary>
		/// Same StateFlow pattern, against getPictureProcessing.
		/// </summary>
		public Xamarin.KotlinX.Coroutines.Flow.IStateFlow? PictureProcessing {
			get {
				if (id_getPictureProcessing == IntPtr.Zero)
					id_getPictureProcessing = JNIEnv.GetMethodID (class_ref, "getPictureProcessing", "()Lkotlinx/coroutines/flow/StateFlow;");
				return global::Java.Lang.Object.GetObject<Xamarin.KotlinX.Coroutines.Flow.IStateFlow> (JNIEnv.CallObjectMethod  (Handle, id_getPictureProcessing), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getScanner;
#pragma warning disable 0169
		static Delegate GetGetScannerHandler ()
		{
			if (cb_getScanner == null)
				cb_getScanner = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetScanner);
			return cb_getScanner;
		}

		static IntPtr n_GetScanner (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IMultipleObjectsCameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Scanner);
		}
#pragma warning restore 0169

		IntPtr id_getScanner;
		/// <summary>
		/// Unlike the flow properties, this returns the detector interface from the scanner
		/// package, with the same TransferLocalRef ownership.
		/// </summary>
		public IO.Lorvovo.Multipleobjectsscanner.IMultipleObjectsDetector? Scanner {
			get {
				if (id_getScanner == IntPtr.Zero)
					id_getScanner = JNIEnv.GetMethodID (class_ref, "getScanner", "()Lio/lorvovo/multipleobjectsscanner/MultipleObjectsDetector;");
				return global::Java.Lang.Object.GetObject<IO.Lorvovo.Multipleobjectsscanner.IMultipleObjectsDetector> (JNIEnv.CallObjectMethod  (Handle, id_getScanner), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getShutterSoundEnabled;
#pragma warning disable 0169
		static Delegate GetGetShutterSoundEnabledHandler ()
		{
			if (cb_getShutterSoundEnabled == null)
				cb_getShutterSoundEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetShutterSoundEnabled);
			return cb_getShutterSoundEnabled;
		}

		/// <summary>
		/// A boolean passes by value through JNI, so no handle conversion is needed on the way back
		/// to Java.
		/// </summary>
		static bool n_GetShutterSoundEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IMultipleObjectsCameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ShutterSoundEnabled;
		}
#pragma warning restore 0169

		static Delegate? cb_setShutterSoundEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetShutterSoundEnabled_ZHandler ()
		{
			if (cb_setShutterSoundEnabled_Z == null)
				cb_setShutterSoundEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetShutterSoundEnabled_Z);
			return cb_setShutterSoundEnabled_Z;
		}

		/// <summary>
		/// Java calls this for the property setter; the value arrives as a plain bool and is
		/// assigned straight to the managed peer.
		/// </summary>
		static void n_SetShutterSoundEnabled_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			var __this = global::Java.Lang.Object.GetObject<IMultipleObjectsCameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ShutterSoundEnabled = value;
		}
#pragma warning restore 0169

		IntPtr id_getShutterSoundEnabled;
		IntPtr id_setShutterSoundEnabled_Z;
		/// <summary>
		/// Getter and setter use the separate descriptors ()Z and (Z)V, so each caches its own
		/// method ID.
		/// </summary>
		public unsafe bool ShutterSoundEnabled {
			get {
				if (id_getShutterSoundEnabled == IntPtr.Zero)
					id_getShutterSoundEnabled = JNIEnv.GetMethodID (class_ref, "getShutterSoundEnabled", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_getShutterSoundEnabled);
			}
			set {
				if (id_setShutterSoundEnabled_Z == IntPtr.Zero)
					id_setShutterSoundEnabled_Z = JNIEnv.GetMethodID (class_ref, "setShutterSoundEnabled", "(Z)V");
				// One stack-allocated JValue carries the single argument; this is why the property
				// is marked unsafe.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod  (Handle, id_setShutterSoundEnabled_Z, __args);
			}
		}

		static Delegate? cb_getSnappedObjectsCount;
#pragma warning disable 0169
		static Delegate GetGetSnappedObjectsCountHandler ()
		{
			if (cb_getSnappedObjectsCount == null)
				cb_getSnappedObjectsCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSnappedObjectsCount);
			return cb_getSnappedObjectsCount;
		}

		static IntPtr n_GetSnappedObjectsCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IMultipleObjectsCameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SnappedObjectsCount);
		}
#pragma warning restore 0169

		IntPtr id_getSnappedObjectsCount;
		/// <summary>
		/// The count is exposed as a StateFlow object, not an int, so callers read it through
		/// IStateFlow like the other flows.
		/// </summary>
		public Xamarin.KotlinX.Coroutines.Flow.IStateFlow? SnappedObjectsCount {
			get {
				if (id_getSnappedObjectsCount == IntPtr.Zero)
					id_getSnappedObjectsCount = JNIEnv.GetMethodID (class_ref, "getSnappedObjectsCount", "()Lkotlinx/coroutines/flow/StateFlow;");
				return global::Java.Lang.Object.GetObject<Xamarin.KotlinX.Coroutines.Flow.IStateFlow> (JNIEnv.CallObjectMethod  (Handle, id_getSnappedObjectsCount), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getStopNewFrames;
#pragma warning disable 0169
		static Delegate GetGetStopNewFramesHandler ()
		{
			if (cb_getStopNewFrames == null)
				cb_getStopNewFrames = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStopNewFrames);
			return cb_getStopNewFrames;
		}

		static IntPtr n_GetStopNewFrames (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IMultipleObjectsCameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.StopNewFrames);
		}
#pragma warning restore 0169

		IntPtr id_getStopNewFrames;
		public Xamarin.KotlinX.Coroutines.Flow.IStateFlow? StopNewFrames {
			get {
				if (id_getStopNewFrames == IntPtr.Zero)
					id_getStopNewFrames = JNIEnv.GetMethodID (class_ref, "getStopNewFrames", "()Lkotlinx/coroutines/flow/StateFlow;");
				return global::Java.Lang.Object.GetObject<Xamarin.KotlinX.Coroutines.Flow.IStateFlow> (JNIEnv.CallObjectMethod  (Handle, id_getStopNewFrames), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_imageSnapped_arrayBLio_lorvovo_sdk_camera_CaptureInfo_;
#pragma warning disable 0169
		static Delegate GetImageSnapped_arrayBLio_lorvovo_sdk_camera_CaptureInfo_Handler ()
		{
			if (cb_imageSnapped_arrayBLio_lorvovo_sdk_camera_CaptureInfo_ == null)
				cb_imageSnapped_arrayBLio_lorvovo_sdk_camera_CaptureInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ImageSnapped_arrayBLio_lorvovo_sdk_camera_CaptureInfo_);
			return cb_imageSnapped_arrayBLio_lorvovo_sdk_camera_CaptureInfo_;
		}

		/// <summary>
		/// GetArray copies the Java bytes into a new managed array, and CopyArray afterwards writes
		/// that array back. For example, if Java passes {1,2,3} and the handler sets image[0] = 9,
		/// the Java array holds {9,2,3} when the call returns.
		/// </summary>
		static void n_ImageSnapped_arrayBLio_lorvovo_sdk_camera_CaptureInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_image, IntPtr native_captureInfo)
		{
			var __this = global::Java.Lang.Object.GetObject<IMultipleObjectsCameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[] image = (byte[]) JNIEnv.GetArray (native_image, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The trailing ! only silences the nullable warning; it adds no runtime null check.
			var captureInfo = global::Java.Lang.Object.GetObject<IO.Lorvovo.Sdk.Camera.CaptureInfo> (native_captureInfo, JniHandleOwnership.DoNotTransfer)!;
			__this.ImageSnapped (image, captureInfo);
			if (image != null)
				JNIEnv.CopyArray (image, native_image);
		}
#pragma warning restore 0169

		IntPtr id_imageSnapped_arrayBLio_lorvovo_sdk_camera_CaptureInfo_;
		/// <summary>
		/// Managed-to-Java path for the same call: NewArray makes a Java copy of the bytes, and
		/// after the call CopyArray brings any changes Java made back into the caller's array.
		/// </summary>
		public unsafe void ImageSnapped (byte[] image, IO.Lorvovo.Sdk.Camera.CaptureInfo captureInfo)
		{
			if (id_imageSnapped_arrayBLio_lorvovo_sdk_camera_CaptureInfo_ == IntPtr.Zero)
				id_imageSnapped_arrayBLio_lorvovo_sdk_camera_CaptureInfo_ = JNIEnv.GetMethodID (class_ref, "imageSnapped", "([BLio/lorvovo/sdk/camera/CaptureInfo;)V");
			IntPtr native_image = JNIEnv.NewArray (image);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_image);
			// A null captureInfo is sent as IntPtr.Zero, which Java receives as null.
			__args [1] = new JValue (captureInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) captureInfo).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_imageSnapped_arrayBLio_lorvovo_sdk_camera_CaptureInfo_, __args);
			// The copy-back and the release of the temporary Java array are both skipped when
			// image is null.
			if (image != null) {
				JNIEnv.CopyArray (native_image, image);
				JNIEnv.DeleteLocalRef (native_image);
			}
		}

		static Delegate? cb_onBatchModeClicked;
#pragma warning disable 0169
		static Delegate GetOnBatchModeClickedHandler ()
		{
			if (cb_onBatchModeClicked == null)
				cb_onBatchModeClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnBatchModeClicked);
			return cb_onBatchModeClicked;
		}

		/// <summary>
		/// Callback for the no-argument click methods; the Cancel, Flash and Save handlers below
		/// repeat this shape exactly.
		/// </summary>
		static void n_OnBatchModeClicked (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IMultipleObjectsCameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnBatchModeClicked ();
		}
#pragma warning restore 0169

		IntPtr id_onBatchModeClicked;
		/// <summary>
		/// The ()V descriptor means no arguments and no result; the call only forwards the click to
		/// the Java object.
		/// </summary>
		public void OnBatchModeClicked ()
		{
			if (id_onBatchModeClicked == IntPtr.Zero)
				id_onBatchModeClicked = JNIEnv.GetMethodID (class_ref, "onBatchModeClicked", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onBatchModeClicked);
		}

		static Delegate? cb_onCancelClicked;
#pragma warning disable 0169
		static Delegate GetOnCancelClickedHandler ()
		{
			if (cb_onCancelClicked == null)
				cb_onCancelClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCancelClicked);
			return cb_onCancelClicked;
		}

		static void n_OnCancelClicked (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IMultipleObjectsCameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCancelClicked ();
		}
#pragma warning restore 0169

		IntPtr id_onCancelClicked;
		/// <summary>
		/// Same forwarding as OnBatchModeClicked, against onCancelClicked.
		/// </summary>
		public void OnCancelClicked ()
		{
			if (id_onCancelClicked == IntPtr.Zero)
				id_onCancelClicked = JNIEnv.GetMethodID (class_ref, "onCancelClicked", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onCancelClicked);
		}

		static Delegate? cb_onFlashClicked;
#pragma warning disable 0169
		static Delegate GetOnFlashClickedHandler ()
		{
			if (cb_onFlashClicked == null)
				cb_onFlashClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnFlashClicked);
			return cb_onFlashClicked;
		}

		static void n_OnFlashClicked (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IMultipleObjectsCameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFlashClicked ();
		}
#pragma warning restore 0169

		IntPtr id_onFlashClicked;
		/// <summary>
		/// Same forwarding, against onFlashClicked.
		/// </summary>
		public void OnFlashClicked ()
		{
			if (id_onFlashClicked == IntPtr.Zero)
				id_onFlashClicked = JNIEnv.GetMethodID (class_ref, "onFlashClicked", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onFlashClicked);
		}

		static Delegate? cb_onSaveClicked;
#pragma warning disable 0169
		static Delegate GetOnSaveClickedHandler ()
		{
			if (cb_onSaveClicked == null)
				cb_onSaveClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnSaveClicked);
			return cb_onSaveClicked;
		}

		static void n_OnSaveClicked (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IMultipleObjectsCameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSaveClicked ();
		}
#pragma warning restore 0169

		IntPtr id_onSaveClicked;
		/// <summary>
		/// Same forwarding, against onSaveClicked.
		/// </summary>
		public void OnSaveClicked ()
		{
			if (id_onSaveClicked == IntPtr.Zero)
				id_onSaveClicked = JNIEnv.GetMethodID (class_ref, "onSaveClicked", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onSaveClicked);
		}

		static Delegate? cb_setMultipleObjectsDetectorParams_Lio_lorvovo_multipleobjectsscanner_MultipleObjectsDetector_Params_;
#pragma warning disable 0169
		static Delegate GetSetMultipleObjectsDetectorParams_Lio_lorvovo_multipleobjectsscanner_MultipleObjectsDetector_Params_Handler ()
		{
			if (cb_setMultipleObjectsDetectorParams_Lio_lorvovo_multipleobjectsscanner_MultipleObjectsDetector_Params_ == null)
				cb_setMultipleObjectsDetectorParams_Lio_lorvovo_multipleobjectsscanner_MultipleObjectsDetector_Params_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMultipleObjectsDetectorParams_Lio_lorvovo_multipleobjectsscanner_MultipleObjectsDetector_Params_);
			return cb_setMultipleObjectsDetectorParams_Lio_lorvovo_multipleobjectsscanner_MultipleObjectsDetector_Params_;
		}

		/// <summary>
		/// The parameter object is resolved with DoNotTransfer because Java keeps ownership of
		/// native__params for the duration of the call.
		/// </summary>
		static void n_SetMultipleObjectsDetectorParams_Lio_lorvovo_multipleobjectsscanner_MultipleObjectsDetector_Params_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			var __this = global::Java.Lang.Object.GetObject<IMultipleObjectsCameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<IO.Lorvovo.Multipleobjectsscanner.MultipleObjectsDetectorParams> (native__params, JniHandleOwnership.DoNotTransfer)!;
			__this.SetMultipleObjectsDetectorParams (p0);
		}
#pragma warning restore 0169

		IntPtr id_setMultipleObjectsDetectorParams_Lio_lorvovo_multipleobjectsscanner_MultipleObjectsDetector_Params_;
		public unsafe void SetMultipleObjectsDetectorParams (IO.Lorvovo.Multipleobjectsscanner.MultipleObjectsDetectorParams @params)
		{
			if (id_setMultipleObjectsDetectorParams_Lio_lorvovo_multipleobjectsscanner_MultipleObjectsDetector_Params_ == IntPtr.Zero)
				id_setMultipleObjectsDetectorParams_Lio_lorvovo_multipleobjectsscanner_MultipleObjectsDetector_Params_ = JNIEnv.GetMethodID (class_ref, "setMultipleObjectsDetectorParams", "(Lio/lorvovo/multipleobjectsscanner/MultipleObjectsDetector$Params;)V");
			JValue* __args = stackalloc JValue [1];
			// A null @params is passed as IntPtr.Zero, so Java receives null.
			__args [0] = new JValue (@params == null ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_setMultipleObjectsDetectorParams_Lio_lorvovo_multipleobjectsscanner_MultipleObjectsDetector_Params_, __args);
		}
	}
}
