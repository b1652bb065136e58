namespace IO.Lorvovo.Sdk.Camera {

	/// <summary>
	/// <para>An interface for receiving information about captured images.</para>
	/// </summary>
	/// <java-name>
	/// io/lorvovo/sdk/camera/CaptureCallback
	/// </java-name>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/camera/CaptureCallback", "", "IO.Lorvovo.Sdk.Camera.ICaptureCallbackInvoker")]
	public interface ICaptureCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// <para>Called when image was captured.</para>
		/// </summary>
		/// <java-name>
		/// onImageCaptured
		/// </java-name>
		[global::Android.Runtime.Register ("onImageCaptured", "()V", "GetOnImageCapturedHandler:IO.Lorvovo.Sdk.Camera.ICaptureCallbackInvoker, Lorvovo.SDK.Base")]
		void OnImageCaptured ();
	}
}
