/*
 * Bridges the camera view's view model between managed code and a Java object that implements it,
 * in both directions. Managed calls use the getters and methods near the end: each looks up its
 * Java method ID once per instance against the object's own class, passes arguments as JNI values
 * and, for getters, wraps the returned reference. Java calls arrive at the static n_ methods
 * through delegates from the Get...Handler methods. Each finds the managed peer for the receiver,
 * converts arguments and calls the managed member; getters hand back a fresh local reference.
 * Three getters return Kotlin StateFlow objects and one returns the recognizer.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Genericdocument {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.genericdocument']/interface[@name='IGenericDocumentCameraView.ViewModel']"
	[Register ("io/lorvovo/sdk/ui/view/genericdocument/IGenericDocumentCameraView$ViewModel", DoNotGenerateAcw=true)]
	internal class IGenericDocumentCameraViewViewModelInvoker : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewViewModel {
		/// <summary>
		/// Global reference to this object's concrete Java class, created in the constructor and
		/// deleted in Dispose. Every GetMethodID call below needs it to be nonzero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Interface class handle from the shared peer members, used only by Validate for the
		/// instance check.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Gives the managed wrapper for a handle; transfer decides whether the wrapper takes
		/// ownership of the reference.
		/// </summary>
		public static global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewViewModel? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewViewModel> (handle, transfer);
		}

		/// <summary>
		/// Evaluated as the base constructor's argument, so a handle whose Java object does not
		/// implement the nested ViewModel interface throws InvalidCastException before the wrapper
		/// is built. The message writes the type name with a dot before ViewModel.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.lorvovo.sdk.ui.view.genericdocument.IGenericDocumentCameraView.ViewModel"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// class_ref is zeroed after deletion, so repeated disposal does not delete the same
			// global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGenericDocumentCameraViewViewModelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that dies with the current JNI frame. It is
			// promoted to a global one, and the local one is zaldenia at once, so later calls from
			// other frames still find the class.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Method ID for getCameraOpened, zero until the CameraOpened getter first runs.
		/// </summary>
		IntPtr id_getCameraOpened;
		static Delegate? cb_getCameraOpened;
#pragma warning disable 0169
		/// <summary>
		/// Creates the Java-to-managed delegate on first request, then returns the cached static
		/// one. The delegate type takes the environment and receiver and returns a reference.
		/// </summary>
		static Delegate GetGetCameraOpenedHandler ()
		{
			if (cb_getCameraOpened == null)
				cb_getCameraOpened = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCameraOpened);
			return cb_getCameraOpened;
		}

		/// <summary>
		/// Runs when Java asks a managed implementation for getCameraOpened: reads the managed
		/// property and returns it as a new local reference, which the Java side then owns.
		/// </summary>
		static IntPtr n_GetCameraOpened (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewViewModel __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A local reference is valid only in the current JNI frame, so it is returned at once
			// rather than stored.
			return JNIEnv.ToLocalJniHandle (__this.CameraOpened);
		}
#pragma warning restore 0169

		IntPtr id_getFlash;
		static Delegate? cb_getFlash;
#pragma warning disable 0169
		static Delegate GetGetFlashHandler ()
		{
			if (cb_getFlash == null)
				cb_getFlash = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFlash);
			return cb_getFlash;
		}

		/// <summary>
		/// Same pattern for getFlash, returning the managed Flash flow.
		/// </summary>
		static IntPtr n_GetFlash (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewViewModel __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Flash);
		}
#pragma warning restore 0169

		IntPtr id_getScanner;
		static Delegate? cb_getScanner;
#pragma warning disable 0169
		static Delegate GetGetScannerHandler ()
		{
			if (cb_getScanner == null)
				cb_getScanner = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetScanner);
			return cb_getScanner;
		}

		/// <summary>
		/// Same pattern for getScanner, returning the managed recognizer.
		/// </summary>
		static IntPtr n_GetScanner (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewViewModel __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Scanner);
		}
#pragma warning restore 0169

		IntPtr id_getStopNewFrames;
		static Delegate? cb_getStopNewFrames;
#pragma warning disable 0169
		static Delegate GetGetStopNewFramesHandler ()
		{
			if (cb_getStopNewFrames == null)
				cb_getStopNewFrames = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStopNewFrames);
			return cb_getStopNewFrames;
		}

		/// <summary>
		/// Same pattern for getStopNewFrames.
		/// </summary>
		static IntPtr n_GetStopNewFrames (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewViewModel __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.StopNewFrames);
		}
#pragma warning restore 0169

		IntPtr id_documentScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_;
		static Delegate? cb_documentScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_;
#pragma warning disable 0169
		static Delegate GetDocumentScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_Handler ()
		{
			if (cb_documentScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_ == null)
				cb_documentScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DocumentScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_);
			return cb_documentScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_;
		}

		/// <summary>
		/// Forwards Java's documentScanned call to the managed implementation. The result reference
		/// stays owned by the caller, and a zero handle gives a null result.
		/// </summary>
		static void n_DocumentScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
		{
			global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewViewModel __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult? result = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult> (native_result, JniHandleOwnership.DoNotTransfer);
			__this.DocumentScanned (result);
		}
#pragma warning restore 0169

		IntPtr id_onActivateCameraPermission;
		static Delegate? cb_onActivateCameraPermission;
#pragma warning disable 0169
		static Delegate GetOnActivateCameraPermissionHandler ()
		{
			if (cb_onActivateCameraPermission == null)
				cb_onActivateCameraPermission = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnActivateCameraPermission);
			return cb_onActivateCameraPermission;
		}

		/// <summary>
		/// Forwards a no-argument callback; only the receiver is resolved, so there is nothing to
		/// convert.
		/// </summary>
		static void n_OnActivateCameraPermission (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewViewModel __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnActivateCameraPermission ();
		}
#pragma warning restore 0169

		IntPtr id_onCancelClicked;
		static Delegate? cb_onCancelClicked;
#pragma warning disable 0169
		static Delegate GetOnCancelClickedHandler ()
		{
			if (cb_onCancelClicked == null)
				cb_onCancelClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCancelClicked);
			return cb_onCancelClicked;
		}

		/// <summary>
		/// Same no-argument forwarding for onCancelClicked.
		/// </summary>
		static void n_OnCancelClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewViewModel __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCancelClicked ();
		}
#pragma warning restore 0169

		IntPtr id_onFlashClicked;
		static Delegate? cb_onFlashClicked;
#pragma warning disable 0169
		static Delegate GetOnFlashClickedHandler ()
		{
			if (cb_onFlashClicked == null)
				cb_onFlashClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnFlashClicked);
			return cb_onFlashClicked;
		}

		/// <summary>
		/// Same no-argument forwarding for onFlashClicked.
		/// </summary>
		static void n_OnFlashClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewViewModel __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFlashClicked ();
		}
#pragma warning restore 0169

		IntPtr id_setAcceptedDocumentTypes_Ljava_util_List_;
		static Delegate? cb_setAcceptedDocumentTypes_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetAcceptedDocumentTypes_Ljava_util_List_Handler ()
		{
			if (cb_setAcceptedDocumentTypes_Ljava_util_List_ == null)
				cb_setAcceptedDocumentTypes_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAcceptedDocumentTypes_Ljava_util_List_);
			return cb_setAcceptedDocumentTypes_Ljava_util_List_;
		}

		/// <summary>
		/// Forwards setAcceptedDocumentTypes. The Java list handle is wrapped as a managed list of
		/// root document types without taking ownership of the reference.
		/// </summary>
		static void n_SetAcceptedDocumentTypes_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_documentTypes)
		{
			global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewViewModel __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<global::IO.Lorvovo.Genericdocument.Entity.RootDocumentType>? documentTypes = global::Android.Runtime.JavaList<global::IO.Lorvovo.Genericdocument.Entity.RootDocumentType>.FromJniHandle (native_documentTypes, JniHandleOwnership.DoNotTransfer);
			// The ! marks the wrapped list as non-null even though FromJniHandle's result is
			// declared nullable, because the managed method takes a non-nullable list.
			__this.SetAcceptedDocumentTypes (documentTypes!);
		}
#pragma warning restore 0169

		IntPtr id_setSharpnessAcceptanceFactor_F;
		static Delegate? cb_setSharpnessAcceptanceFactor_F;
#pragma warning disable 0169
		static Delegate GetSetSharpnessAcceptanceFactor_FHandler ()
		{
			if (cb_setSharpnessAcceptanceFactor_F == null)
				cb_setSharpnessAcceptanceFactor_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetSharpnessAcceptanceFactor_F);
			return cb_setSharpnessAcceptanceFactor_F;
		}

		/// <summary>
		/// The float arrives by value, so there is no reference to wrap or release.
		/// </summary>
		static void n_SetSharpnessAcceptanceFactor_F (IntPtr jnienv, IntPtr native__this, float sharpnessAcceptanceFactor)
		{
			global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewViewModel __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Genericdocument.IGenericDocumentCameraViewViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetSharpnessAcceptanceFactor (sharpnessAcceptanceFactor);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls getCameraOpened, whose signature means no arguments and a StateFlow result. The
		/// method ID is looked up on first access and reused afterwards.
		/// </summary>
		public global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow CameraOpened {
			get {
				if (id_getCameraOpened == IntPtr.Zero)
					id_getCameraOpened = JNIEnv.GetMethodID (class_ref, "getCameraOpened", "()Lkotlinx/coroutines/flow/StateFlow;");
				// TransferLocalRef hands the local reference from CallObjectMethod to the wrapper,
				// which takes over releasing it. The ! declares the result non-null without
				// checking it.
				return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow> (JNIEnv.CallObjectMethod (Handle, id_getCameraOpened), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow Flash {
			get {
				if (id_getFlash == IntPtr.Zero)
					id_getFlash = JNIEnv.GetMethodID (class_ref, "getFlash", "()Lkotlinx/coroutines/flow/StateFlow;");
				return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow> (JNIEnv.CallObjectMethod (Handle, id_getFlash), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// The Java method returns GenericDocumentRecognizer, which is wrapped as the managed
		/// recognizer interface. The one-time lookup and ownership transfer work as in the flow
		/// getters.
		/// </summary>
		public global::IO.Lorvovo.Sdk.Genericdocument.IGenericDocumentRecognizer Scanner {
			get {
				if (id_getScanner == IntPtr.Zero)
					id_getScanner = JNIEnv.GetMethodID (class_ref, "getScanner", "()Lio/lorvovo/sdk/genericdocument/GenericDocumentRecognizer;");
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Genericdocument.IGenericDocumentRecognizer> (JNIEnv.CallObjectMethod (Handle, id_getScanner), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow StopNewFrames {
			get {
				if (id_getStopNewFrames == IntPtr.Zero)
					id_getStopNewFrames = JNIEnv.GetMethodID (class_ref, "getStopNewFrames", "()Lkotlinx/coroutines/flow/StateFlow;");
				return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.Flow.IStateFlow> (JNIEnv.CallObjectMethod (Handle, id_getStopNewFrames), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// documentScanned takes one FrameHandlerResult and returns void; null is sent as a Java
		/// null.
		/// </summary>
		public unsafe void DocumentScanned (global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult? result)
		{
			if (id_documentScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_ == IntPtr.Zero)
				id_documentScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_ = JNIEnv.GetMethodID (class_ref, "documentScanned", "(Lio/lorvovo/sdk/camera/FrameHandlerResult;)V");
			JValue* __args = stackalloc JValue [1];
			// Reading the handle requires a cast to Java.Lang.Object, which throws
			// InvalidCastException for a result not derived from that type.
			__args [0] = new JValue (result == null ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
			JNIEnv.CallVoidMethod (Handle, id_documentScanned_Lio_lorvovo_sdk_camera_FrameHandlerResult_, __args);
		}

		/// <summary>
		/// "()V" means no parameters and a void result, so no argument array is built and
		/// CallVoidMethod gets only the receiver and the ID.
		/// </summary>
		public void OnActivateCameraPermission ()
		{
			if (id_onActivateCameraPermission == IntPtr.Zero)
				id_onActivateCameraPermission = JNIEnv.GetMethodID (class_ref, "onActivateCameraPermission", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onActivateCameraPermission);
		}

		/// <summary>
		/// Same no-argument call for onCancelClicked.
		/// </summary>
		public void OnCancelClicked ()
		{
			if (id_onCancelClicked == IntPtr.Zero)
				id_onCancelClicked = JNIEnv.GetMethodID (class_ref, "onCancelClicked", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onCancelClicked);
		}

		/// <summary>
		/// Same no-argument call for onFlashClicked.
		/// </summary>
		public void OnFlashClicked ()
		{
			if (id_onFlashClicked == IntPtr.Zero)
				id_onFlashClicked = JNIEnv.GetMethodID (class_ref, "onFlashClicked", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onFlashClicked);
		}

		/// <summary>
		/// Converts the managed list to a Java list before the call and releases that reference
		/// after it.
		/// </summary>
		public unsafe void SetAcceptedDocumentTypes (global::System.Collections.Generic.IList<global::IO.Lorvovo.Genericdocument.Entity.RootDocumentType> documentTypes)
		{
			if (id_setAcceptedDocumentTypes_Ljava_util_List_ == IntPtr.Zero)
				id_setAcceptedDocumentTypes_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setAcceptedDocumentTypes", "(Ljava/util/List;)V");
			// Gives a local reference to a Java list for documentTypes. Unlike the borrowed
			// handles in the other methods, this reference belongs to this method.
			IntPtr native_documentTypes = global::Android.Runtime.JavaList<global::IO.Lorvovo.Genericdocument.Entity.RootDocumentType>.ToLocalJniHandle (documentTypes);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_documentTypes);
			JNIEnv.CallVoidMethod (Handle, id_setAcceptedDocumentTypes_Ljava_util_List_, __args);
			// Deleted only after CallVoidMethod returns, because the Java method reads the list
			// during the call. Without this line, each call would leave a local reference in the
			// table until the frame ends.
			JNIEnv.DeleteLocalRef (native_documentTypes);
		}

		/// <summary>
		/// "(F)V" takes one float and returns void; the value is packed directly into the JValue.
		/// </summary>
		public unsafe void SetSharpnessAcceptanceFactor (float sharpnessAcceptanceFactor)
		{
			if (id_setSharpnessAcceptanceFactor_F == IntPtr.Zero)
				id_setSharpnessAcceptanceFactor_F = JNIEnv.GetMethodID (class_ref, "setSharpnessAcceptanceFactor", "(F)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (sharpnessAcceptanceFactor);
			JNIEnv.CallVoidMethod (Handle, id_setSharpnessAcceptanceFactor_F, __args);
		}

		/// <summary>
		/// Shared peer description under the nested interface's Java name, using the $ separator.
		/// The static java_class_ref and JniPeerMembers both read it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/genericdocument/IGenericDocumentCameraView$ViewModel", typeof (IGenericDocumentCameraViewViewModelInvoker));
	}
}
