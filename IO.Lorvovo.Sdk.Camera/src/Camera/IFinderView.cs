namespace IO.Lorvovo.Sdk.Camera {

	/// <java-name>
	/// io/lorvovo/sdk/camera/IFinderView
	/// </java-name>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/camera/IFinderView", "", "IO.Lorvovo.Sdk.Camera.IFinderViewInvoker")]
	public interface IFinderView : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// <para>Called when camera parameters are known despite the delayed preview size update caused by permission checking (in runtime) This allows correct preview initialization during startup </para>
		/// </summary>
		/// <java-name>
		/// setCameraParameters
		/// </java-name>
		[global::Android.Runtime.Register ("setCameraParameters", "(IILio/lorvovo/sdk/camera/CameraPreviewMode;)V", "GetSetCameraParameters_IILio_lorvovo_sdk_camera_CameraPreviewMode_Handler:IO.Lorvovo.Sdk.Camera.IFinderViewInvoker, Lorvovo.SDK.Base")]
		void SetCameraParameters (int previewWidth, int previewHeight, global::IO.Lorvovo.Sdk.Camera.CameraPreviewMode cameraPreviewMode);
	}
}
