/*
 * Exposes a Java camera view, which is an Android FrameLayout, as a sealed managed class
 * implementing the same interface as the invoker, so managed code can create and configure it.
 * Each setter packs its argument as a JNI value and calls the Java method through the shared
 * _members table, keyed by name and signature. Each one keeps its managed arguments alive until
 * the call returns. OnPictureTaken is the one call that moves data both ways: it sends a byte
 * array to Java and copies the array back afterward. The nested WhenMappings class is bound only
 * as a Java peer and has no callable members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Multiple_objects {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/class[@name='MultipleObjectsCameraView']"
	[Register ("io/lorvovo/sdk/ui/view/multiple_objects/MultipleObjectsCameraView", DoNotGenerateAcw=true)]
	public sealed class MultipleObjectsCameraView : global::Android.Widget.FrameLayout, global::IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsCameraView {

		// Metadata.xml XPath class reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/class[@name='MultipleObjectsCameraView.WhenMappings']"
		[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/view/multiple_objects/MultipleObjectsCameraView$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {
			/// <summary>
			/// Handle of the nested Java class. The new modifier hides the inherited class_ref.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Only wraps a Java object that already exists; the class has no public constructor,
			/// so managed code cannot create one directly.
			/// </summary>
			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override Type ThresholdType {
				get { return _members.ManagedPeerType; }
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

			/// <summary>
			/// Member table for the nested class; ThresholdType, JniPeerMembers and ThresholdClass
			/// all read from it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/multiple_objects/MultipleObjectsCameraView$WhenMappings", typeof (WhenMappings));
		}

		/// <summary>
		/// Returns this class's Java handle from _members, hiding the class_ref inherited from
		/// FrameLayout.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this peer takes ownership of the
		/// handle.
		/// </summary>
		internal MultipleObjectsCameraView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/class[@name='MultipleObjectsCameraView']/constructor[@name='MultipleObjectsCameraView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe MultipleObjectsCameraView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the managed object is being attached to a Java instance
			// that already exists, so no second Java object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Both arguments go into a two-slot array on the stack. A null context or
				// attribute set is passed as a null Java reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (context)).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (attrs)).Handle);
				// StartCreateInstance returns a local reference to the new Java object. SetHandle
				// binds that reference to this peer and takes ownership of it, and
				// FinishCreateInstance then completes construction with the same arguments. The
				// three steps must stay in this order.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				// Keeps context and attrs reachable until the Java constructor has finished, so
				// their handles in __args stay valid even if the managed objects are not used
				// again.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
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

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/class[@name='MultipleObjectsCameraView']/method[@name='attachPermissionViewModel' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.base.IPermissionViewModel']]"
		[Register ("attachPermissionViewModel", "(Lio/lorvovo/sdk/ui/view/base/IPermissionViewModel;)V", "")]
		public unsafe void AttachPermissionViewModel (global::IO.Lorvovo.Sdk.UI.View.Base.IPermissionViewModel viewModel)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((viewModel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (viewModel)).Handle);
				// Invokes the Java method by its name-and-signature key in _members.
				// InvokeAbstractVoidMethod dispatches virtually on the Java side.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("attachPermissionViewModel.(Lio/lorvovo/sdk/ui/view/base/IPermissionViewModel;)V", this, __args);
			} finally {
				// The handle in __args stays valid only while viewModel is alive. KeepAlive sits
				// in finally so this holds even when the Java call throws.
				global::System.GC.KeepAlive (viewModel);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/class[@name='MultipleObjectsCameraView']/method[@name='attachViewModel' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.multiple_objects.IMultipleObjectsCameraView.ViewModel']]"
		[Register ("attachViewModel", "(Lio/lorvovo/sdk/ui/view/multiple_objects/IMultipleObjectsCameraView$ViewModel;)V", "")]
		public unsafe void AttachViewModel (global::IO.Lorvovo.Sdk.UI.View.Multiple_objects.IMultipleObjectsCameraViewViewModel viewModel)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((viewModel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (viewModel)).Handle);
				// Uses the same dispatch as the permission setter, with the nested ViewModel
				// interface type in the signature.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("attachViewModel.(Lio/lorvovo/sdk/ui/view/multiple_objects/IMultipleObjectsCameraView$ViewModel;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (viewModel);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/class[@name='MultipleObjectsCameraView']/method[@name='onPictureTaken' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='io.lorvovo.sdk.camera.CaptureInfo']]"
		[Register ("onPictureTaken", "([BLio/lorvovo/sdk/camera/CaptureInfo;)V", "")]
		public unsafe void OnPictureTaken (byte[] image, global::IO.Lorvovo.Sdk.Camera.CaptureInfo captureInfo)
		{
			// Copies the managed bytes into a new Java byte array; its local reference is freed in
			// the finally block.
			IntPtr native_image = global::Android.Runtime.JNIEnv.NewArray (image);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_image);
				__args [1] = new JniArgumentValue ((captureInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (captureInfo)).Handle);
				// Unlike the setters, this call is non-virtual, so the Java class's own
				// onPictureTaken runs and no override is chosen.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("onPictureTaken.([BLio/lorvovo/sdk/camera/CaptureInfo;)V", this, __args);
			} finally {
				// Copy-back and deletion happen only when image is non-null. For example, with a
				// 4-byte image, all four elements of the Java array, including any the Java method
				// changed, are copied back into image before the reference is released.
				if (image != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_image, image);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_image);
				}
				global::System.GC.KeepAlive (image);
				global::System.GC.KeepAlive (captureInfo);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/class[@name='MultipleObjectsCameraView']/method[@name='setCameraModule' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.camera.CameraModule']]"
		[Register ("setCameraModule", "(Lio/lorvovo/sdk/camera/CameraModule;)V", "")]
		public unsafe void SetCameraModule (global::IO.Lorvovo.Sdk.Camera.CameraModule cameraModule)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((cameraModule == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (cameraModule)).Handle);
				// Hands the camera module's handle to Java by virtual dispatch; a null module is
				// sent as a null reference.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setCameraModule.(Lio/lorvovo/sdk/camera/CameraModule;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (cameraModule);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/class[@name='MultipleObjectsCameraView']/method[@name='setCameraOrientationMode' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.base.configuration.CameraOrientationMode']]"
		[Register ("setCameraOrientationMode", "(Lio/lorvovo/sdk/ui/view/base/configuration/CameraOrientationMode;)V", "")]
		public unsafe void SetCameraOrientationMode (global::IO.Lorvovo.Sdk.UI.View.Base.Configuration.CameraOrientationMode cameraOrientationMode)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((cameraOrientationMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (cameraOrientationMode)).Handle);
				// Sends the orientation mode object's handle through the name-and-signature key,
				// as the other setters do.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setCameraOrientationMode.(Lio/lorvovo/sdk/ui/view/base/configuration/CameraOrientationMode;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (cameraOrientationMode);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/class[@name='MultipleObjectsCameraView']/method[@name='setCameraPreviewMode' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.camera.CameraPreviewMode']]"
		[Register ("setCameraPreviewMode", "(Lio/lorvovo/sdk/camera/CameraPreviewMode;)V", "")]
		public unsafe void SetCameraPreviewMode (global::IO.Lorvovo.Sdk.Camera.CameraPreviewMode cameraPreviewMode)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((cameraPreviewMode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (cameraPreviewMode)).Handle);
				// Sends the preview mode object's handle; KeepAlive in finally keeps that handle
				// valid until the call returns.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setCameraPreviewMode.(Lio/lorvovo/sdk/camera/CameraPreviewMode;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (cameraPreviewMode);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.multiple_objects']/class[@name='MultipleObjectsCameraView']/method[@name='setSaveButtonFormat' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setSaveButtonFormat", "(Ljava/lang/String;)V", "")]
		public unsafe void SetSaveButtonFormat (string format)
		{
			// Makes a Java string from format as a local reference. It is passed by handle and
			// deleted in finally whether or not the call throws.
			IntPtr native_format = global::Android.Runtime.JNIEnv.NewString (format);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_format);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setSaveButtonFormat.(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_format);
			}
		}

		/// <summary>
		/// Static member table that binds this type to its Java class. Every method above resolves
		/// its Java method through it, and class_ref, ThresholdClass and ThresholdType all read
		/// from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/ui/view/multiple_objects/MultipleObjectsCameraView", typeof (MultipleObjectsCameraView));
	}
}
