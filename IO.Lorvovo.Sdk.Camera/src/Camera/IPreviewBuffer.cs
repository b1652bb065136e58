namespace IO.Lorvovo.Sdk.Camera {

	/// <summary>
	/// <para>The preview buffer gives the possibility to access and process every frame from camera's preview.</para><para><b>Pre-conditions:</b><ol>
	/// <li>The Platform SDK must be <a href="../../../index.html#setLicence">initialized</a> to use the PreviewBuffer API.</li>
	/// <li>The PreviewBuffer process <b>is only active while</b> the camera is open and <b>while</b> there is a {@link com.google.android.cameraview.CameraView} active.</li>
	/// </ol></para>
	/// </summary>
	/// <java-name>
	/// io/lorvovo/sdk/camera/PreviewBuffer
	/// </java-name>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/camera/PreviewBuffer", "", "IO.Lorvovo.Sdk.Camera.IPreviewBufferInvoker")]
	public interface IPreviewBuffer : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// <para>Register a {@link FrameHandler} which will be called for each preview frame.</para><para>Note that it is only allowed to register <b>one</b> {@link FrameHandler} per class type, i.e. only one <code>VisualElementMatrixCalculator</code> or one <code>BlurScoreCalculator</code> per {@link CameraView} can be registered at the same time for a better performance.</para>
		/// </summary>
		/// <java-name>
		/// addFrameHandler
		/// </java-name>
		[global::Android.Runtime.Register ("addFrameHandler", "(Lio/lorvovo/sdk/camera/FrameHandler;)V", "GetAddFrameHandler_Lio_lorvovo_sdk_camera_FrameHandler_Handler:IO.Lorvovo.Sdk.Camera.IPreviewBufferInvoker, Lorvovo.SDK.Base")]
		void AddFrameHandler (global::IO.Lorvovo.Sdk.Camera.IFrameHandler frameHandler);

		/// <summary>
		/// <para>Gets the attached <code>FrameHandler</code> object associated with the specified <code>handlerClass</code>. </para><para>Use this method to check if a <code>FrameHandler</code> object has been added to a calculation queue.</para>
		/// </summary>
		/// <java-name>
		/// getAttachedFrameHandler
		/// </java-name>
		[global::Android.Runtime.Register ("getAttachedFrameHandler", "(Ljava/lang/Class;)Lio/lorvovo/sdk/camera/FrameHandler;", "GetGetAttachedFrameHandler_Ljava_lang_Class_Handler:IO.Lorvovo.Sdk.Camera.IPreviewBufferInvoker, Lorvovo.SDK.Base")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends io.lorvovo.sdk.camera.FrameHandler"})]
		global::Java.Lang.Object GetAttachedFrameHandler (global::Java.Lang.Class p0);

		/// <summary>
		/// <para>Remove a previously registered {@link FrameHandler}.</para><para>When you remove the only remaining frameHandler, it will continue to operate for some more (less than five) cycles.</para>
		/// </summary>
		/// <java-name>
		/// removeFrameHandler
		/// </java-name>
		[global::Android.Runtime.Register ("removeFrameHandler", "(Lio/lorvovo/sdk/camera/FrameHandler;)V", "GetRemoveFrameHandler_Lio_lorvovo_sdk_camera_FrameHandler_Handler:IO.Lorvovo.Sdk.Camera.IPreviewBufferInvoker, Lorvovo.SDK.Base")]
		void RemoveFrameHandler (global::IO.Lorvovo.Sdk.Camera.IFrameHandler frameHandler);
	}
}
