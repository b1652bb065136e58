#pragma warning disable 1591

using System;
using Android.Runtime;

        namespace IO.Lorvovo.Sdk.UI.View.Mrz.Configuration {
	/// <summary>
	/// Ties this managed type to the named Java class. DoNotGenerateAcw means no Java callable
	/// wrapper is generated for it, so the Java class must already exist in the app.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/mrz/configuration/MRZScannerConfiguration", DoNotGenerateAcw=true)]
	public sealed class MRZScannerConfiguration : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI handle of the Java class itself, not of an instance, resolved through
		/// _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object machinery the shared lookup table, so inherited members
		/// resolve against this Java class. It is hidden from the debugger and the editor because
		/// it is only plumbing.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report to the binding runtime the Java class and the
		/// managed type this wrapper was bound to. Both come from _members, so they always describe
		/// the same class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object handle that already exists. transfer decides whether this wrapper
		/// takes over the given reference or leaves it with the caller. The runtime uses this when
		/// a Java reference of this class comes back into .NET.
		/// </summary>
		internal MRZScannerConfiguration (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		/// <summary>
		/// Built once per type. The first string must match the Java class name exactly, because
		/// every member lookup below is resolved against that class, and the compiler cannot catch
		/// a wrong name.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/ui/view/mrz/configuration/MRZScannerConfiguration", typeof (MRZScannerConfiguration));

		/// <summary>
		/// Creates a fresh Java object through the Java no-argument constructor and attaches it to
		/// this wrapper.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MRZScannerConfiguration () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already attached, so this wrapper never gets a
			// second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// The three steps must run in this order: start creation for this wrapper's runtime
			// type, attach the resulting handle, then finish construction against the now-attached
			// handle.
			global::Java.Interop.JniObjectReference result = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// TransferLocalRef hands the local reference over to the wrapper, so it must not be
			// deleted anywhere else.
			SetHandle (result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Completes the ()V construction once the handle is in place; until this returns, the
			// Java object may not be fully initialized.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Each read calls the Java getter and wraps the returned java.util.Map handle as a
		/// dictionary of string keys to serializable values. Nothing is cached here, so two reads
		/// make two JNI calls and produce two wrapper objects.
		/// </summary>
		public unsafe global::System.Collections.Generic.IDictionary<string, global::Java.IO.ISerializable> MrzCameraConfiguration {
			[global::Android.Runtime.Register ("getMrzCameraConfiguration", "()Ljava/util/Map;", "")]
			get {
				return global::Android.Runtime.JavaDictionary<string, global::Java.IO.ISerializable>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getMrzCameraConfiguration.()Ljava/util/Map;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Passes the module to the Java setter. A null argument is sent as a zero handle, which
		/// Java receives as a null reference.
		/// </summary>
		[global::Android.Runtime.Register ("setCameraModule", "(Lio/lorvovo/sdk/camera/CameraModule;)V", "")]
		public unsafe void SetCameraModule (global::IO.Lorvovo.Sdk.Camera.CameraModule cameraModule)
		{
			try {
				// stackalloc keeps the one-slot argument array on the stack for this call only,
				// which is why the method is marked unsafe. The pointer must not outlive the
				// method.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The cast to Java.Lang.Object reaches the JNI handle of the managed peer. The
				// handle is just a raw pointer, so on its own it does not keep the peer reachable.
				__args [0] = new global::Java.Interop.JniArgumentValue ((cameraModule == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cameraModule).Handle);
				// A nonvirtual call reaches exactly the Java method found by this name and JNI
				// signature. If either part does not match the Java class, the lookup fails only
				// when the call runs.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCameraModule.(Lio/lorvovo/sdk/camera/CameraModule;)V", this, __args);
			} finally {
				// Keeps the managed wrapper reachable until the Java call has returned, so the
				// collector cannot finalize it and release its handle while Java still uses the
				// argument. Because it sits in finally, it holds even if the call throws.
				global::System.GC.KeepAlive (cameraModule);
			}
		}

		/// <summary>
		/// The value goes to Java as a 32-bit int with no conversion or range check on this side.
		/// For example, -1 arrives in Java as -1.
		/// </summary>
		[global::Android.Runtime.Register ("setCameraOverlayColor", "(I)V", "")]
		public unsafe void SetCameraOverlayColor (int cameraOverlayColor)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (cameraOverlayColor);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCameraOverlayColor.(I)V", this, __args);
		}

		/// <summary>
		/// Uses the same pattern as SetCameraModule: a null mode is sent as a zero handle, and the
		/// wrapper is kept alive until the call returns.
		/// </summary>
		[global::Android.Runtime.Register ("setCameraPreviewMode", "(Lio/lorvovo/sdk/camera/CameraPreviewMode;)V", "")]
		public unsafe void SetCameraPreviewMode (global::IO.Lorvovo.Sdk.Camera.CameraPreviewMode cameraPreviewMode)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((cameraPreviewMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cameraPreviewMode).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCameraPreviewMode.(Lio/lorvovo/sdk/camera/CameraPreviewMode;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (cameraPreviewMode);
			}
		}

		/// <summary>
		/// The int is forwarded unchanged; the managed side does no validation.
		/// </summary>
		[global::Android.Runtime.Register ("setCancelButtonIcon", "(I)V", "")]
		public unsafe void SetCancelButtonIcon (int cancelButtonIcon)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (cancelButtonIcon);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCancelButtonIcon.(I)V", this, __args);
		}

		/// <summary>
		/// Turns the .NET string into a new Java string for the call and releases that temporary
		/// reference afterwards.
		/// </summary>
		[global::Android.Runtime.Register ("setCancelButtonTitle", "(Ljava/lang/String;)V", "")]
		public unsafe void SetCancelButtonTitle (string? cancelButtonTitle)
		{
			// NewString returns a JNI local reference that this method owns until the finally
			// block deletes it.
			IntPtr native_cancelButtonTitle = global::Android.Runtime.JNIEnv.NewString (cancelButtonTitle);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_cancelButtonTitle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCancelButtonTitle.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Deleting the local reference in finally stops these references from piling up in
				// the JNI local reference table, which has limited room. The delete runs whether
				// or not the Java call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_cancelButtonTitle);
			}
		}

		/// <summary>
		/// Follows the same sequence as SetCancelButtonTitle: create a local Java string, call the
		/// setter, then delete the reference in finally.
		/// </summary>
		[global::Android.Runtime.Register ("setEnableCameraButtonTitle", "(Ljava/lang/String;)V", "")]
		public unsafe void SetEnableCameraButtonTitle (string? enableCameraButtonTitle)
		{
			IntPtr native_enableCameraButtonTitle = global::Android.Runtime.JNIEnv.NewString (enableCameraButtonTitle);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_enableCameraButtonTitle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setEnableCameraButtonTitle.(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_enableCameraButtonTitle);
			}
		}

		/// <summary>
		/// Uses the same create, call and delete sequence for the temporary Java string as the
		/// other string setters.
		/// </summary>
		[global::Android.Runtime.Register ("setEnableCameraExplanationText", "(Ljava/lang/String;)V", "")]
		public unsafe void SetEnableCameraExplanationText (string? enableCameraExplanationText)
		{
			IntPtr native_enableCameraExplanationText = global::Android.Runtime.JNIEnv.NewString (enableCameraExplanationText);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_enableCameraExplanationText);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setEnableCameraExplanationText.(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_enableCameraExplanationText);
			}
		}

		/// <summary>
		/// Handles this object argument like the other object setters: a zero handle for null, and
		/// KeepAlive in finally.
		/// </summary>
		[global::Android.Runtime.Register ("setFinderAspectRatio", "(Lio/lorvovo/sdk/ui/camera/FinderAspectRatio;)V", "")]
		public unsafe void SetFinderAspectRatio (global::IO.Lorvovo.Sdk.UI.Camera.FinderAspectRatio finderAspectRatio)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((finderAspectRatio == null) ? IntPtr.Zero : ((global::Java.Lang.Object) finderAspectRatio).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setFinderAspectRatio.(Lio/lorvovo/sdk/ui/camera/FinderAspectRatio;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (finderAspectRatio);
			}
		}

		/// <summary>
		/// Sent as a raw Java int with no range check on the managed side.
		/// </summary>
		[global::Android.Runtime.Register ("setFinderLineColor", "(I)V", "")]
		public unsafe void SetFinderLineColor (int finderLineColor)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (finderLineColor);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setFinderLineColor.(I)V", this, __args);
		}

		/// <summary>
		/// The width crosses as a plain int with no check here, so a zero or negative width reaches
		/// Java unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("setFinderLineWidth", "(I)V", "")]
		public unsafe void SetFinderLineWidth (int finderLineWidth)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (finderLineWidth);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setFinderLineWidth.(I)V", this, __args);
		}

		/// <summary>
		/// Uses the string setter pattern, so the temporary local reference is freed even if the
		/// Java setter throws.
		/// </summary>
		[global::Android.Runtime.Register ("setFinderTextHint", "(Ljava/lang/String;)V", "")]
		public unsafe void SetFinderTextHint (string? finderTextHint)
		{
			IntPtr native_finderTextHint = global::Android.Runtime.JNIEnv.NewString (finderTextHint);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_finderTextHint);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setFinderTextHint.(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_finderTextHint);
			}
		}

		/// <summary>
		/// Forwarded as an unchecked 32-bit int, the same as the other colour setters.
		/// </summary>
		[global::Android.Runtime.Register ("setFinderTextHintColor", "(I)V", "")]
		public unsafe void SetFinderTextHintColor (int finderTextHintColor)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (finderTextHintColor);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setFinderTextHintColor.(I)V", this, __args);
		}

		/// <summary>
		/// The bool is marshalled to a JNI boolean, so true and false arrive in Java as true and
		/// false.
		/// </summary>
		[global::Android.Runtime.Register ("setFlashEnabled", "(Z)V", "")]
		public unsafe void SetFlashEnabled (bool flashEnabled)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (flashEnabled);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setFlashEnabled.(Z)V", this, __args);
		}

		/// <summary>
		/// Takes an orientation mode type from the base configuration namespace rather than this
		/// one, and marshals it like the other object arguments.
		/// </summary>
		[global::Android.Runtime.Register ("setOrientationLockMode", "(Lio/lorvovo/sdk/ui/view/base/configuration/CameraOrientationMode;)V", "")]
		public unsafe void SetOrientationLockMode (global::IO.Lorvovo.Sdk.UI.View.Base.Configuration.CameraOrientationMode cameraOrientationMode)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((cameraOrientationMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cameraOrientationMode).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setOrientationLockMode.(Lio/lorvovo/sdk/ui/view/base/configuration/CameraOrientationMode;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (cameraOrientationMode);
			}
		}

		/// <summary>
		/// Sends a plain boolean, the same as SetFlashEnabled.
		/// </summary>
		[global::Android.Runtime.Register ("setSuccessBeepEnabled", "(Z)V", "")]
		public unsafe void SetSuccessBeepEnabled (bool successBeepEnabled)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (successBeepEnabled);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setSuccessBeepEnabled.(Z)V", this, __args);
		}

		/// <summary>
		/// Forwards an unchecked int to the Java setter.
		/// </summary>
		[global::Android.Runtime.Register ("setTopBarBackgroundColor", "(I)V", "")]
		public unsafe void SetTopBarBackgroundColor (int topBarBackgroundColor)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (topBarBackgroundColor);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setTopBarBackgroundColor.(I)V", this, __args);
		}

		/// <summary>
		/// Forwards an unchecked int to the Java setter, the same as SetTopBarBackgroundColor.
		/// </summary>
		[global::Android.Runtime.Register ("setTopBarButtonsColor", "(I)V", "")]
		public unsafe void SetTopBarButtonsColor (int topBarButtonsColor)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (topBarButtonsColor);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setTopBarButtonsColor.(I)V", this, __args);
		}

		/// <summary>
		/// The parameter name differs from the Java setter name, but only the registered name and
		/// signature decide which Java method is called.
		/// </summary>
		[global::Android.Runtime.Register ("setUseButtonsAllCaps", "(Z)V", "")]
		public unsafe void SetUseButtonsAllCaps (bool allCaps)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (allCaps);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setUseButtonsAllCaps.(Z)V", this, __args);
		}

	}

	/// <summary>
	/// Wraps a Java helper class whose binding exposes only a no-argument constructor and the
	/// runtime plumbing. No Java methods are reachable through it from .NET.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/mrz/configuration/MRZScannerConfigurationHelper", DoNotGenerateAcw=true)]
	public sealed class MRZScannerConfigurationHelper : global::Java.Lang.Object {
		internal static IntPtr class_ref {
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java helper handle. transfer says who owns the
		/// reference.
		/// </summary>
		internal MRZScannerConfigurationHelper (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the lookup table for the helper class. The name must match the Java class exactly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/ui/view/mrz/configuration/MRZScannerConfigurationHelper", typeof (MRZScannerConfigurationHelper));

		/// <summary>
		/// Uses the same start, attach and finish construction order as the MRZScannerConfiguration
		/// constructor.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MRZScannerConfigurationHelper () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle is already attached, so at most one Java object is
			// created per wrapper.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference result = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// The $ in the Java name marks a nested Java class. Its only constructor is internal, so
		/// instances come only from wrapping existing Java handles, and no other members are bound.
		/// </summary>
		[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/mrz/configuration/MRZScannerConfigurationHelper$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {
			internal static new IntPtr class_ref {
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
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The only constructor: it wraps an existing handle with the ownership given by
			/// transfer.
			/// </summary>
			internal WhenMappings (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The lookup table uses the $-qualified nested name, which must match the Java binary
			/// class name exactly.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/ui/view/mrz/configuration/MRZScannerConfigurationHelper$WhenMappings", typeof (WhenMappings));

		}
	}

	/// <summary>
	/// Wraps a Java enum. Managed code cannot create new constants; it gets existing ones through
	/// the static properties, ValueOf or Values.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/mrz/configuration/MRZScannerConfigurationParams", DoNotGenerateAcw=true)]
	public sealed class MRZScannerConfigurationParams : global::Java.Lang.Enum {

		/// <summary>
		/// Each constant property reads the Java static field of the same name on every access and
		/// returns a wrapper for it. The descriptor after the dot is the enum's own type, so the
		/// lookup fails if the Java field is declared with another type.
		/// </summary>
		[global::Android.Runtime.Register ("CAMERA_MODULE")]
		public static global::IO.Lorvovo.Sdk.UI.View.Mrz.Configuration.MRZScannerConfigurationParams? CameraModule {
			get {
				// TransferLocalRef lets GetObject take over the local reference from the field
				// read while it produces the managed wrapper.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Mrz.Configuration.MRZScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("CAMERA_MODULE.Lio/lorvovo/sdk/ui/view/mrz/configuration/MRZScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("CAMERA_OVERLAY_COLOR")]
		public static global::IO.Lorvovo.Sdk.UI.View.Mrz.Configuration.MRZScannerConfigurationParams? CameraOverlayColor {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Mrz.Configuration.MRZScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("CAMERA_OVERLAY_COLOR.Lio/lorvovo/sdk/ui/view/mrz/configuration/MRZScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("CAMERA_PREVIEW_MODE")]
		public static global::IO.Lorvovo.Sdk.UI.View.Mrz.Configuration.MRZScannerConfigurationParams? CameraPreviewMode {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Mrz.Configuration.MRZScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("CAMERA_PREVIEW_MODE.Lio/lorvovo/sdk/ui/view/mrz/configuration/MRZScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each constant has a setter with a matching name on MRZScannerConfiguration. In this case
		/// that is SetCancelButtonIcon, but nothing in this binding connects the two.
		/// </summary>
		[global::Android.Runtime.Register ("CANCEL_BUTTON_ICON")]
		public static global::IO.Lorvovo.Sdk.UI.View.Mrz.Configuration.MRZScannerConfigurationParams? CancelButtonIcon {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Mrz.Configuration.MRZScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("CANCEL_BUTTON_ICON.Lio/lorvovo/sdk/ui/view/mrz/configuration/MRZScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("CANCEL_BUTTON_TITLE")]
		public static global::IO.Lorvovo.Sdk.UI.View.Mrz.Configuration.MRZScannerConfigurationParams? CancelButtonTitle {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Mrz.Configuration.MRZScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("CANCEL_BUTTON_TITLE.Lio/lorvovo/sdk/ui/view/mrz/configuration/MRZScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ENABLE_CAMERA_BUTTON_TITLE")]
		public static global::IO.Lorvovo.Sdk.UI.View.Mrz.Configuration.MRZScannerConfigurationParams? EnableCameraButtonTitle {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Mrz.Configuration.MRZScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("ENABLE_CAMERA_BUTTON_TITLE.Lio/lorvovo/sdk/ui/view/mrz/configuration/MRZScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ENABLE_CAMERA_EXPLANATION_TEXT")]
		public static global::IO.Lorvovo.Sdk.UI.View.Mrz.Configuration.MRZScannerConfigurationParams? EnableCameraExplanationText {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Mrz.Configuration.MRZScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("ENABLE_CAMERA_EXPLANATION_TEXT.Lio/lorvovo/sdk/ui/view/mrz/configuration/MRZScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FINDER_ASPECT_RATIO")]
		public static global::IO.Lorvovo.Sdk.UI.View.Mrz.Configuration.MRZScannerConfigurationParams? FinderAspectRatio {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Mrz.Configuration.MRZScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("FINDER_ASPECT_RATIO.Lio/lorvovo/sdk/ui/view/mrz/configuration/MRZScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FINDER_LINE_COLOR")]
		public static global::IO.Lorvovo.Sdk.UI.View.Mrz.Configuration.MRZScannerConfigurationParams? FinderLineColor {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Mrz.Configuration.MRZScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("FINDER_LINE_COLOR.Lio/lorvovo/sdk/ui/view/mrz/configuration/MRZScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FINDER_LINE_WIDTH")]
		public static global::IO.Lorvovo.Sdk.UI.View.Mrz.Configuration.MRZScannerConfigurationParams? FinderLineWidth {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Mrz.Configuration.MRZScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("FINDER_LINE_WIDTH.Lio/lorvovo/sdk/ui/view/mrz/configuration/MRZScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FINDER_TEXT_HINT")]
		public static global::IO.Lorvovo.Sdk.UI.View.Mrz.Configuration.MRZScannerConfigurationParams? FinderTextHint {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Mrz.Configuration.MRZScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("FINDER_TEXT_HINT.Lio/lorvovo/sdk/ui/view/mrz/configuration/MRZScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FINDER_TEXT_HINT_COLOR")]
		public static global::IO.Lorvovo.Sdk.UI.View.Mrz.Configuration.MRZScannerConfigurationParams? FinderTextHintColor {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Mrz.Configuration.MRZScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("FINDER_TEXT_HINT_COLOR.Lio/lorvovo/sdk/ui/view/mrz/configuration/MRZScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("FLASH_ENABLED")]
		public static global::IO.Lorvovo.Sdk.UI.View.Mrz.Configuration.MRZScannerConfigurationParams? FlashEnabled {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Mrz.Configuration.MRZScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("FLASH_ENABLED.Lio/lorvovo/sdk/ui/view/mrz/configuration/MRZScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ORIENTATION_LOCK_MODE")]
		public static global::IO.Lorvovo.Sdk.UI.View.Mrz.Configuration.MRZScannerConfigurationParams? OrientationLockMode {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Mrz.Configuration.MRZScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("ORIENTATION_LOCK_MODE.Lio/lorvovo/sdk/ui/view/mrz/configuration/MRZScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("SUCCESS_BEEP_ENABLED")]
		public static global::IO.Lorvovo.Sdk.UI.View.Mrz.Configuration.MRZScannerConfigurationParams? SuccessBeepEnabled {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Mrz.Configuration.MRZScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("SUCCESS_BEEP_ENABLED.Lio/lorvovo/sdk/ui/view/mrz/configuration/MRZScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("TOP_BAR_BACKGROUND_COLOR")]
		public static global::IO.Lorvovo.Sdk.UI.View.Mrz.Configuration.MRZScannerConfigurationParams? TopBarBackgroundColor {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Mrz.Configuration.MRZScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("TOP_BAR_BACKGROUND_COLOR.Lio/lorvovo/sdk/ui/view/mrz/configuration/MRZScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("TOP_BAR_BUTTONS_COLOR")]
		public static global::IO.Lorvovo.Sdk.UI.View.Mrz.Configuration.MRZScannerConfigurationParams? TopBarButtonsColor {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Mrz.Configuration.MRZScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("TOP_BAR_BUTTONS_COLOR.Lio/lorvovo/sdk/ui/view/mrz/configuration/MRZScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Last of the eighteen constants, one for each of the eighteen setters on
		/// MRZScannerConfiguration.
		/// </summary>
		[global::Android.Runtime.Register ("USE_BUTTONS_ALL_CAPS")]
		public static global::IO.Lorvovo.Sdk.UI.View.Mrz.Configuration.MRZScannerConfigurationParams? UseButtonsAllCaps {
			get {
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Mrz.Configuration.MRZScannerConfigurationParams> (_members.StaticFields.GetObjectValue ("USE_BUTTONS_ALL_CAPS.Lio/lorvovo/sdk/ui/view/mrz/configuration/MRZScannerConfigurationParams;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the JNI handle of the enum class, resolved through _members like the other
		/// wrappers.
		/// </summary>
		internal static new IntPtr class_ref {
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps the handle of an existing Java enum constant; this is how the runtime materializes
		/// the values returned by the properties and methods here.
		/// </summary>
		internal MRZScannerConfigurationParams (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Reads the Java getKey result and converts it to a .NET string, taking over the local
		/// reference so it is released after conversion. The key each constant carries is defined
		/// on the Java side.
		/// </summary>
		public unsafe string? Key {
			[global::Android.Runtime.Register ("getKey", "()Ljava/lang/String;", "")]
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getKey.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This is a static readonly field initializer, so it has run before any static property or
		/// method reads _members, even though it is declared after them.
		/// </summary>
		private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/lorvovo/sdk/ui/view/mrz/configuration/MRZScannerConfigurationParams", typeof (MRZScannerConfigurationParams));

		/// <summary>
		/// Looks up a constant by its Java constant name, not by Key. For example, "FLASH_ENABLED"
		/// gives the same constant as the FlashEnabled property. A name that matches no constant
		/// makes the standard Java valueOf throw.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lio/lorvovo/sdk/ui/view/mrz/configuration/MRZScannerConfigurationParams;", "")]
		public static unsafe global::IO.Lorvovo.Sdk.UI.View.Mrz.Configuration.MRZScannerConfigurationParams? ValueOf (string? p0)
		{
			// The name becomes a temporary Java string, and its local reference is released in
			// finally.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// The static call needs no instance; it returns a local reference to the matching
				// constant.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lio/lorvovo/sdk/ui/view/mrz/configuration/MRZScannerConfigurationParams;", __args);
				// Wraps the returned constant and takes over its local reference. The argument
				// reference is freed only afterwards, in finally.
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.UI.View.Mrz.Configuration.MRZScannerConfigurationParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Returns every constant in Java declaration order by calling the Java values() method and
		/// converting the Java array it returns.
		/// </summary>
		[global::Android.Runtime.Register ("values", "()[Lio/lorvovo/sdk/ui/view/mrz/configuration/MRZScannerConfigurationParams;", "")]
		public static unsafe global::IO.Lorvovo.Sdk.UI.View.Mrz.Configuration.MRZScannerConfigurationParams?[]? Values ()
		{
			// The id joins the method name and its JNI signature, the same key format used for
			// every lookup in this table.
			const string __id = "values.()[Lio/lorvovo/sdk/ui/view/mrz/configuration/MRZScannerConfigurationParams;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray wraps each element as the given enum type and takes over the array's local
			// reference. The cast turns its general array result into the typed enum array.
			return (global::IO.Lorvovo.Sdk.UI.View.Mrz.Configuration.MRZScannerConfigurationParams?[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::IO.Lorvovo.Sdk.UI.View.Mrz.Configuration.MRZScannerConfigurationParams));
		}

	}
}
#pragma warning restore 1591
