namespace IO.Lorvovo.Sdk.Camera.Autosnapping {

	/// <java-name>
	/// io/lorvovo/sdk/camera/autosnapping/IAutoSnappingController$AutoSnappingStateListener
	/// </java-name>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/camera/autosnapping/IAutoSnappingController$AutoSnappingStateListener", "", "IO.Lorvovo.Sdk.Camera.Autosnapping.IAutoSnappingControllerAutoSnappingStateListenerInvoker")]
	public interface IAutoSnappingControllerAutoSnappingStateListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// <para>Called whenever the snapping is canceled before the time to snap comes</para>
		/// </summary>
		/// <java-name>
		/// onAutoSnappingCanceled
		/// </java-name>
		[global::Android.Runtime.Register ("onAutoSnappingCanceled", "()V", "GetOnAutoSnappingCanceledHandler:IO.Lorvovo.Sdk.Camera.Autosnapping.IAutoSnappingControllerAutoSnappingStateListenerInvoker, Lorvovo.SDK.Base")]
		void OnAutoSnappingCanceled ();

		/// <summary>
		/// <para>Called every frame the snapping controller remains in ready state</para>
		/// </summary>
		/// <java-name>
		/// onAutoSnappingIn
		/// </java-name>
		[global::Android.Runtime.Register ("onAutoSnappingIn", "(J)V", "GetOnAutoSnappingIn_JHandler:IO.Lorvovo.Sdk.Camera.Autosnapping.IAutoSnappingControllerAutoSnappingStateListenerInvoker, Lorvovo.SDK.Base")]
		void OnAutoSnappingIn (long ms);
	}
}
