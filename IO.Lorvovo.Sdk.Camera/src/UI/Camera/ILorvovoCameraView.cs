#pragma warning disable 1591

namespace IO.Lorvovo.Sdk.UI.Camera {
	/// <summary>
	/// <para>Provides a default implementation of a cameraView, which can be added to you layout.
	/// </para></summary>
	/// <java-name>
	/// io/lorvovo/sdk/ui/camera/ILorvovoCameraView
	/// </java-name>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/camera/ILorvovoCameraView", "", "IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker")]
	public interface ILorvovoCameraView : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// <para>Returns the waiting time for the camera to adjust its focus before returning the focted image data.</para>
		/// </summary>
		/// <java-name>
		/// getDelayAfterFocusCompleteMs
		/// </java-name>
		long DelayAfterFocusCompleteMs {
			// The JNI signature "()J" maps to a Java long, so the delay is in milliseconds as a
			// 64-bit value; the matching setter takes the same type.
			[global::Android.Runtime.Register ("getDelayAfterFocusCompleteMs", "()J", "GetGetDelayAfterFocusCompleteMsHandler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base")] get;
			[global::Android.Runtime.Register ("setDelayAfterFocusCompleteMs", "(J)V", "GetSetDelayAfterFocusCompleteMs_JHandler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base")] set;
		}

		/// <summary>
		/// Only a getter is bound; flash is turned on or off through UseFlash, and this property
		/// reports the resulting state.
		/// </summary>
		bool IsFlashEnabled {
			[global::Android.Runtime.Register ("isFlashEnabled", "()Z", "GetIsFlashEnabledHandler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base")] get;
		}

		/// <summary>
		/// Add and remove calls come in pairs for each callback kind; a caller that registers a
		/// callback should pass the same instance to the matching remove call to detach it.
		/// </summary>
		[global::Android.Runtime.Register ("addCameraStateCallback", "(Lio/lorvovo/sdk/camera/CameraStateCallback;)V", "GetAddCameraStateCallback_Lio_lorvovo_sdk_camera_CameraStateCallback_Handler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base")]
		void AddCameraStateCallback (global::IO.Lorvovo.Sdk.Camera.ICameraStateCallback? cameraStateCallback);

		/// <summary>
		/// Frame handlers are added to a collection rather than set, so several handlers can be
		/// attached at once; GetAttachedFrameHandler looks one up by its Java class.
		/// </summary>
		[global::Android.Runtime.Register ("addFrameHandler", "(Lio/lorvovo/sdk/camera/FrameHandler;)V", "GetAddFrameHandler_Lio_lorvovo_sdk_camera_FrameHandler_Handler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base")]
		void AddFrameHandler (global::IO.Lorvovo.Sdk.Camera.IFrameHandler? frameHandler);

		/// <summary>
		/// Picture callbacks, take-picture callbacks and camera state callbacks are each kept as
		/// separate registrations from the frame handlers above.
		/// </summary>
		[global::Android.Runtime.Register ("addPictureCallback", "(Lio/lorvovo/sdk/camera/BasePictureCallback;)V", "GetAddPictureCallback_Lio_lorvovo_sdk_camera_BasePictureCallback_Handler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base")]
		void AddPictureCallback (global::IO.Lorvovo.Sdk.Camera.IBasePictureCallback? pictureCallback);

		[global::Android.Runtime.Register ("addTakePictureCallback", "(Lio/lorvovo/sdk/camera/CameraTakePictureCallback;)V", "GetAddTakePictureCallback_Lio_lorvovo_sdk_camera_CameraTakePictureCallback_Handler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base")]
		void AddTakePictureCallback (global::IO.Lorvovo.Sdk.Camera.ICameraTakePictureCallback? cameraTakePictureCallback);

		/// <summary>
		/// Triggers a single focus pass, unlike ContinuousFocus, which keeps refocusing.
		/// </summary>
		[global::Android.Runtime.Register ("autoFocus", "()V", "GetAutoFocusHandler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base")]
		void AutoFocus ();

		[global::Android.Runtime.Register ("continuousFocus", "()V", "GetContinuousFocusHandler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base")]
		void ContinuousFocus ();

		/// <summary>
		/// The Java method is generic with T bounded by FrameHandler, but the binding erases T, so
		/// the result comes back as Java.Lang.Object and must be cast by the caller; p0 is the Java
		/// class to match.
		/// </summary>
		[global::Android.Runtime.Register ("getAttachedFrameHandler", "(Ljava/lang/Class;)Lio/lorvovo/sdk/camera/FrameHandler;", "GetGetAttachedFrameHandler_Ljava_lang_Class_Handler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base")]
		[global::Java.Interop.JavaTypeParameters (new string[] {"T extends io.lorvovo.sdk.camera.FrameHandler"})]
		global::Java.Lang.Object? GetAttachedFrameHandler (global::Java.Lang.Class? p0);

		/// <summary>
		/// The parameter is named with a verbatim identifier because lock is a C# keyword.
		/// </summary>
		[global::Android.Runtime.Register ("lockMinFocusDistance", "(Z)V", "GetLockMinFocusDistance_ZHandler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base")]
		void LockMinFocusDistance (bool @lock);

		/// <summary>
		/// lockPicture is passed through as a separate flag from the preview lock itself;
		/// UnlockOrientation releases either lock.
		/// </summary>
		[global::Android.Runtime.Register ("lockToLandscape", "(Z)V", "GetLockToLandscape_ZHandler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base")]
		void LockToLandscape (bool lockPicture);

		[global::Android.Runtime.Register ("lockToPortrait", "(Z)V", "GetLockToPortrait_ZHandler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base")]
		void LockToPortrait (bool lockPicture);

		/// <summary>
		/// Removal takes the same instance that was added, since registrations are matched against
		/// the Java peer passed in.
		/// </summary>
		[global::Android.Runtime.Register ("removeCameraStateCallback", "(Lio/lorvovo/sdk/camera/CameraStateCallback;)V", "GetRemoveCameraStateCallback_Lio_lorvovo_sdk_camera_CameraStateCallback_Handler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base")]
		void RemoveCameraStateCallback (global::IO.Lorvovo.Sdk.Camera.ICameraStateCallback? cameraStateCallback);

		[global::Android.Runtime.Register ("removeFrameHandler", "(Lio/lorvovo/sdk/camera/FrameHandler;)V", "GetRemoveFrameHandler_Lio_lorvovo_sdk_camera_FrameHandler_Handler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base")]
		void RemoveFrameHandler (global::IO.Lorvovo.Sdk.Camera.IFrameHandler? frameHandler);

		[global::Android.Runtime.Register ("removePictureCallback", "(Lio/lorvovo/sdk/camera/BasePictureCallback;)V", "GetRemovePictureCallback_Lio_lorvovo_sdk_camera_BasePictureCallback_Handler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base")]
		void RemovePictureCallback (global::IO.Lorvovo.Sdk.Camera.IBasePictureCallback? pictureCallback);

		[global::Android.Runtime.Register ("removeTakePictureCallback", "(Lio/lorvovo/sdk/camera/CameraTakePictureCallback;)V", "GetRemoveTakePictureCallback_Lio_lorvovo_sdk_camera_CameraTakePictureCallback_Handler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base")]
		void RemoveTakePictureCallback (global::IO.Lorvovo.Sdk.Camera.ICameraTakePictureCallback? cameraTakePictureCallback);

		/// <summary>
		/// Restart, start and stop act on the preview only; registered callbacks and handlers are
		/// not part of these signatures.
		/// </summary>
		[global::Android.Runtime.Register ("restartPreview", "()V", "GetRestartPreviewHandler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base")]
		void RestartPreview ();

		/// <json CAPABILITY="AUTO_FOCUS_ON_TOUCH">
		/// <para>Sets whether or not the camera should autofocus when the user touches the preview.</para>
		/// <para>When autofocus on touch is enabled, also continuous autofocusing is disabled. If autofocus on touch is disabled, continuous autofocusing takes into effect again.</para>
		/// <para>Note that autofocusing on touch is neccessary when you want to temporarily disable continous autofocusing.
		/// If you don't set this to `true` when you want to disable continous autofocusing or initialize the scannerView with `continousFocus: false`, the camera won't be able to focus.</para>
		/// <para>You can make the camera explicitly focus on the center point of the preview by using the <see cref="M:IO.Lorvovo.Sdk.UI.Camera.LorvovoCameraView.AutoFocus" /> method.</para>
		/// <para>Note that you can also manually focus anytime by calling the autoFocus() method
		/// </para></json>
		/// <java-name>
		/// setAutoFocusOnTouch
		/// </java-name>
		[global::Android.Runtime.Register ("setAutoFocusOnTouch", "(Z)V", "GetSetAutoFocusOnTouch_ZHandler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base")]
		void SetAutoFocusOnTouch (bool autoFocusOnTouch);

		/// <summary>
		/// Selects which camera module the view uses, with optical zoom level and range applying to
		/// the current module.
		/// </summary>
		[global::Android.Runtime.Register ("setCameraModule", "(Lio/lorvovo/sdk/camera/CameraModule;)V", "GetSetCameraModule_Lio_lorvovo_sdk_camera_CameraModule_Handler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base")]
		void SetCameraModule (global::IO.Lorvovo.Sdk.Camera.CameraModule? cameraModule);

		/// <summary>
		/// Set methods take a single callback, unlike the add methods above, so a new value takes
		/// the place of the earlier one.
		/// </summary>
		[global::Android.Runtime.Register ("setCameraOpenCallback", "(Lio/lorvovo/sdk/camera/CameraOpenCallback;)V", "GetSetCameraOpenCallback_Lio_lorvovo_sdk_camera_CameraOpenCallback_Handler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base")]
		void SetCameraOpenCallback (global::IO.Lorvovo.Sdk.Camera.ICameraOpenCallback? cameraOpenCallback);

		/// <summary>
		/// Same single-slot pattern as SetCameraOpenCallback.
		/// </summary>
		[global::Android.Runtime.Register ("setCaptureCallback", "(Lio/lorvovo/sdk/camera/CaptureCallback;)V", "GetSetCaptureCallback_Lio_lorvovo_sdk_camera_CaptureCallback_Handler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base")]
		void SetCaptureCallback (global::IO.Lorvovo.Sdk.Camera.ICaptureCallback? captureCallback);

		/// <summary>
		/// The flag is passed straight to the Java setter as a boolean.
		/// </summary>
		[global::Android.Runtime.Register ("setForceMaxSnappingSize", "(Z)V", "GetSetForceMaxSnappingSize_ZHandler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base")]
		void SetForceMaxSnappingSize (bool enabled);

		/// <param name="zoomLevel">The zoom level, in the range of <see cref="M:IO.Lorvovo.Sdk.UI.Camera.LorvovoCameraView.GetOpticalZoomRange" /> of the current camera module, returned by <see cref="M:IO.Lorvovo.Sdk.UI.Camera.LorvovoCameraView.GetCurrentCameraModule" /></param>
		/// <java-name>
		/// setOpticalZoomLevel
		/// </java-name>
		[global::Android.Runtime.Register ("setOpticalZoomLevel", "(F)V", "GetSetOpticalZoomLevel_FHandler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base")]
		void SetOpticalZoomLevel (float zoomLevel);

		/// <java-name>
		/// setOpticalZoomRange
		/// </java-name>
		[global::Android.Runtime.Register ("setOpticalZoomRange", "(Lio/lorvovo/sdk/camera/ZoomRange;)V", "GetSetOpticalZoomRange_Lio_lorvovo_sdk_camera_ZoomRange_Handler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base")]
		void SetOpticalZoomRange (global::IO.Lorvovo.Sdk.Camera.ZoomRange? zoomRange);

		/// <summary>
		/// Mode is a bound Java enum-like class, so null is allowed by the signature.
		/// </summary>
		[global::Android.Runtime.Register ("setPreviewMode", "(Lio/lorvovo/sdk/camera/CameraPreviewMode;)V", "GetSetPreviewMode_Lio_lorvovo_sdk_camera_CameraPreviewMode_Handler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base")]
		void SetPreviewMode (global::IO.Lorvovo.Sdk.Camera.CameraPreviewMode? mode);

		/// <summary>
		/// The flag is passed straight to the Java setter as a boolean.
		/// </summary>
		[global::Android.Runtime.Register ("setShutterSound", "(Z)V", "GetSetShutterSound_ZHandler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base")]
		void SetShutterSound (bool value);

		[global::Android.Runtime.Register ("startPreview", "()V", "GetStartPreviewHandler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base")]
		void StartPreview ();

		[global::Android.Runtime.Register ("stopPreview", "()V", "GetStopPreviewHandler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base")]
		void StopPreview ();

		/// <summary>
		/// Overload without isCapturedAutomatically; both map to takePicture with signatures (Z)V
		/// and (ZZ)V respectively.
		/// </summary>
		[global::Android.Runtime.Register ("takePicture", "(Z)V", "GetTakePicture_ZHandler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base")]
		void TakePicture (bool acquireFocus);

		/// <summary>
		/// isCapturedAutomatically lets the caller tell an automatic capture apart from one
		/// triggered by the user.
		/// </summary>
		[global::Android.Runtime.Register ("takePicture", "(ZZ)V", "GetTakePicture_ZZHandler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base")]
		void TakePicture (bool acquireFocus, bool isCapturedAutomatically);

		/// <summary>
		/// Releases the orientation lock set by LockToPortrait or LockToLandscape.
		/// </summary>
		[global::Android.Runtime.Register ("unlockOrientation", "()V", "GetUnlockOrientationHandler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base")]
		void UnlockOrientation ();

		/// <summary>
		/// Setter counterpart of IsFlashEnabled.
		/// </summary>
		[global::Android.Runtime.Register ("useFlash", "(Z)V", "GetUseFlash_ZHandler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base")]
		void UseFlash (bool useFlash);

		/// <json CAPABILITY="PINCH_TO_ZOOM">
		/// <para>Enables or disables pinch to zoom gesture on the camera preview that zooms into the image on the screen.</para>
		/// </json>
		/// <java-name>
		/// usePinchToZoom
		/// </java-name>
		[global::Android.Runtime.Register ("usePinchToZoom", "(Z)V", "GetUsePinchToZoom_ZHandler:IO.Lorvovo.Sdk.UI.Camera.ILorvovoCameraViewInvoker, Lorvovo.SDK.Base")]
		void UsePinchToZoom (bool usePinchToZoom);
	}
}
#pragma warning restore 1591
