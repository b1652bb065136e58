namespace IO.Lorvovo.Sdk.Camera {

	/// <java-name>
	/// io/lorvovo/sdk/camera/CameraTakePictureCallback
	/// </java-name>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/camera/CameraTakePictureCallback", "", "IO.Lorvovo.Sdk.Camera.ICameraTakePictureCallbackInvoker")]
	public interface ICameraTakePictureCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// <para>Called when camera taking picture was cancelled (because of camera manager failure). This can happen after onTakePictureRequested was called and camera can't take the image </para>
		/// </summary>
		/// <java-name>
		/// onTakePictureCancelled
		/// </java-name>
		[global::Android.Runtime.Register ("onTakePictureCancelled", "()V", "GetOnTakePictureCancelledHandler:IO.Lorvovo.Sdk.Camera.ICameraTakePictureCallbackInvoker, Lorvovo.SDK.Base")]
		void OnTakePictureCancelled ();

		/// <summary>
		/// <para>Called when camera takes the picture </para>
		/// </summary>
		/// <java-name>
		/// onTakePictureRequested
		/// </java-name>
		[global::Android.Runtime.Register ("onTakePictureRequested", "()V", "GetOnTakePictureRequestedHandler:IO.Lorvovo.Sdk.Camera.ICameraTakePictureCallbackInvoker, Lorvovo.SDK.Base")]
		void OnTakePictureRequested ();
	}
}
