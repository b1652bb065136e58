/*
 * Lets managed code subclass a Java picture callback and receive its calls, and lets it call the
 * Java side's onPictureTakenInternal. Java reaches managed code through delegates returned by the
 * Get...Handler methods named in the Register attributes. Each n_ method turns the raw JNI handles
 * into managed objects and forwards to the overridable member. In the other direction, the
 * constructor, the ImageProcessor getter and OnPictureTakenInternal pack their arguments and call
 * through the shared _members table. After each crossing, the image bytes are copied back so edits
 * made on the far side reach the caller's array.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Camera {

	/// <summary>
	/// <para>Interface used to receive callback for taking a picture. </para>
	/// </summary>
	/// <java-name>
	/// io/lorvovo/sdk/camera/FinderPictureCallback
	/// </java-name>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/camera/FinderPictureCallback", DoNotGenerateAcw=true)]
	public abstract class FinderPictureCallback : global::Java.Lang.Object, global::IO.Lorvovo.Sdk.Camera.IBasePictureCallback {
		/// <summary>
		/// Built lazily on first request and then reused, so one delegate serves every instance of
		/// the class.
		/// </summary>
		static Delegate cb_onPictureTaken_Landroid_graphics_Bitmap_Lio_lorvovo_sdk_camera_CaptureInfo_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on OnPictureTaken refers to this method by name, so renaming it
		/// breaks delivery of the Java callback.
		/// </summary>
		static Delegate GetOnPictureTaken_Landroid_graphics_Bitmap_Lio_lorvovo_sdk_camera_CaptureInfo_Handler ()
		{
			if (cb_onPictureTaken_Landroid_graphics_Bitmap_Lio_lorvovo_sdk_camera_CaptureInfo_ == null)
				cb_onPictureTaken_Landroid_graphics_Bitmap_Lio_lorvovo_sdk_camera_CaptureInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnPictureTaken_Landroid_graphics_Bitmap_Lio_lorvovo_sdk_camera_CaptureInfo_);
			return cb_onPictureTaken_Landroid_graphics_Bitmap_Lio_lorvovo_sdk_camera_CaptureInfo_;
		}

		/// <summary>
		/// Java calls this entry point. The references are wrapped with DoNotTransfer because they
		/// belong to the caller's JNI frame and must not be released here.
		/// </summary>
		static void n_OnPictureTaken_Landroid_graphics_Bitmap_Lio_lorvovo_sdk_camera_CaptureInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_image, IntPtr native_captureInfo)
		{
			global::IO.Lorvovo.Sdk.Camera.FinderPictureCallback __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Camera.FinderPictureCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Bitmap? image = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_image, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Lorvovo.Sdk.Camera.CaptureInfo? captureInfo = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Camera.CaptureInfo> (native_captureInfo, JniHandleOwnership.DoNotTransfer)!;
			__this.OnPictureTaken (image, captureInfo);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the onPictureTakenInternal callback, built lazily by the handler
		/// below.
		/// </summary>
		static Delegate cb_onPictureTakenInternal_arrayBILjava_util_List_Z;
#pragma warning disable 0169
		static Delegate GetOnPictureTakenInternal_arrayBILjava_util_List_ZHandler ()
		{
			if (cb_onPictureTakenInternal_arrayBILjava_util_List_Z == null)
				cb_onPictureTakenInternal_arrayBILjava_util_List_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILZ_V) n_OnPictureTakenInternal_arrayBILjava_util_List_Z);
			return cb_onPictureTakenInternal_arrayBILjava_util_List_Z;
		}

		/// <summary>
		/// The Java byte array arrives as a managed copy, and the Java list is wrapped as an IList,
		/// before both are forwarded to the override.
		/// </summary>
		static void n_OnPictureTakenInternal_arrayBILjava_util_List_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_image, int imageOrientation, IntPtr native_finderRect, bool isCapturedAutomatically)
		{
			global::IO.Lorvovo.Sdk.Camera.FinderPictureCallback __this = global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Camera.FinderPictureCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var image = (byte[]?) JNIEnv.GetArray (native_image, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::System.Collections.Generic.IList<global::Android.Graphics.PointF>? finderRect = global::Android.Runtime.JavaList<global::Android.Graphics.PointF>.FromJniHandle (native_finderRect, JniHandleOwnership.DoNotTransfer)!;
			__this.OnPictureTakenInternal (image, imageOrientation, finderRect, isCapturedAutomatically);
			// The override may have changed the managed copy, so its bytes are written back into
			// the Java array. A null array has nothing to copy.
			if (image != null)
				JNIEnv.CopyArray (image, native_image);
		}
#pragma warning restore 0169

		/// <summary>
		/// Member table keyed by the Java class name; every JNI lookup in this class (constructor,
		/// getter, method call) resolves through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/camera/FinderPictureCallback", typeof (FinderPictureCallback));

		/// <summary>
		/// Gives the JNI handle of the Java class this type binds to.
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
		/// Wraps an existing Java object with the given ownership; no Java constructor runs.
		/// </summary>
		protected FinderPictureCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Lio/lorvovo/sdk/process/ImageProcessor;)V", "")]
		public unsafe FinderPictureCallback (global::IO.Lorvovo.Sdk.Process.ImageProcessor imageProcessor) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java object is already attached, so creating another one would leave two Java
			// objects for one managed peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((imageProcessor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imageProcessor).Handle);
				// The handle is set between StartCreateInstance and FinishCreateInstance, so this
				// managed object is bound to the new Java object before construction finishes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/lorvovo/sdk/process/ImageProcessor;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lio/lorvovo/sdk/process/ImageProcessor;)V", this, __args);
			} finally {
				// Keeps imageProcessor reachable until the Java call that uses its raw handle from
				// __args has returned.
				global::System.GC.KeepAlive (imageProcessor);
			}
		}

		public unsafe global::IO.Lorvovo.Sdk.Process.ImageProcessor ImageProcessor {
			[global::Android.Runtime.Register ("getImageProcessor", "()Lio/lorvovo/sdk/process/ImageProcessor;", "")]
			get {
				const string __id = "getImageProcessor.()Lio/lorvovo/sdk/process/ImageProcessor;";
				// The returned local reference is handed to the wrapper with TransferLocalRef, so
				// the wrapper takes ownership of it.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Lorvovo.Sdk.Process.ImageProcessor> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <java-name>
		/// onPictureTaken
		/// </java-name>
		[global::Android.Runtime.Register ("onPictureTaken", "(Landroid/graphics/Bitmap;Lio/lorvovo/sdk/camera/CaptureInfo;)V", "GetOnPictureTaken_Landroid_graphics_Bitmap_Lio_lorvovo_sdk_camera_CaptureInfo_Handler")]
		public abstract void OnPictureTaken (global::Android.Graphics.Bitmap? image, global::IO.Lorvovo.Sdk.Camera.CaptureInfo? captureInfo);

		/// <java-name>
		/// onPictureTakenInternal
		/// </java-name>
		[global::Android.Runtime.Register ("onPictureTakenInternal", "([BILjava/util/List;Z)V", "GetOnPictureTakenInternal_arrayBILjava_util_List_ZHandler")]
		public virtual unsafe void OnPictureTakenInternal (byte[]? image, int imageOrientation, global::System.Collections.Generic.IList<global::Android.Graphics.PointF>? finderRect, bool isCapturedAutomatically)
		{
			// Both arguments become local JNI references that the finally block must delete, even
			// if the call throws.
			IntPtr native_image = JNIEnv.NewArray (image);
			IntPtr native_finderRect = global::Android.Runtime.JavaList<global::Android.Graphics.PointF>.ToLocalJniHandle (finderRect);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_image);
				__args [1] = new JniArgumentValue (imageOrientation);
				__args [2] = new JniArgumentValue (native_finderRect);
				__args [3] = new JniArgumentValue (isCapturedAutomatically);
				// Arguments must match the ([BILjava/util/List;Z)V signature in this order: byte
				// array, int, list, boolean.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onPictureTakenInternal.([BILjava/util/List;Z)V", this, __args);
			} finally {
				// Java may have written into the array, so its contents are copied back into image
				// before the local reference is freed. For example, a 3-byte array changed on the
				// Java side shows the new 3 bytes to the caller.
				if (image != null) {
					JNIEnv.CopyArray (native_image, image);
					JNIEnv.DeleteLocalRef (native_image);
				}
				JNIEnv.DeleteLocalRef (native_finderRect);
				// Keeps the managed arguments reachable until their native copies are no longer in
				// use.
				global::System.GC.KeepAlive (image);
				global::System.GC.KeepAlive (finderRect);
			}
		}

	}
}
