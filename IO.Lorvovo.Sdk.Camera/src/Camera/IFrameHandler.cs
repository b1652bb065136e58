namespace IO.Lorvovo.Sdk.Camera {

	/// <summary>
	/// <para>Allows you to register a callback for adding custom behavior to process each frame from camera's preview.</para><para><b>Pre-conditions:</b><ol>
	/// <li>The PlatformSDK must be <a href="../../../index.html#setLicence">initialized</a> to use the FrameHandler API.</li>
	/// <li>The FrameHandler can be registered with a {@link com.google.android.cameraview.CameraView} after pressing a Button for example and only during the CameraView <a href="../../../index.html#license_lifecycle">is active</a>.</li>
	/// </ol></para><para>A FrameHandler should only be registered to be active for a short period of time, otherwise the CameraView will display laggy.</para>
	/// </summary>
	/// <java-name>
	/// io/lorvovo/sdk/camera/FrameHandler
	/// </java-name>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/camera/FrameHandler", "", "IO.Lorvovo.Sdk.Camera.IFrameHandlerInvoker")]
	public interface IFrameHandler : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// <para>Will be called for each preview frame.</para><para><b>Hint:</b><ol>
		/// <li>Please handle the frame as fast as possible without blocking, as it may slow down the whole camera preview process.</li>
		/// <li>Is a callback that may be garbage collected as soon as <a href="../../../io/lorvovo/sdk/camera/PreviewBuffer.html#removeFrameHandler-io.lorvovo.sdk.camera.FrameHandler-">PreviewBuffer#removeFrameHandler(io.lorvovo.sdk.camera.FrameHandler)</a> is called with this as parameter. Therefore, ideally keep it as non-private instance variable.</li>
		/// </ol></para>
		/// </summary>
		/// <java-name>
		/// handleFrame
		/// </java-name>
		[global::Android.Runtime.Register ("handleFrame", "(Lio/lorvovo/sdk/camera/FrameHandler$Frame;)Z", "GetHandleFrame_Lio_lorvovo_sdk_camera_FrameHandler_Frame_Handler:IO.Lorvovo.Sdk.Camera.IFrameHandlerInvoker, Lorvovo.SDK.Base")]
		bool HandleFrame (global::IO.Lorvovo.Sdk.Camera.FrameHandlerFrame previewFrame);
	}
}
