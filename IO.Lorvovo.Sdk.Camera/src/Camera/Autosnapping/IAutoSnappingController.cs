namespace IO.Lorvovo.Sdk.Camera.Autosnapping {

	/// <java-name>
	/// io/lorvovo/sdk/camera/autosnapping/IAutoSnappingController
	/// </java-name>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/camera/autosnapping/IAutoSnappingController", "", "IO.Lorvovo.Sdk.Camera.Autosnapping.IAutoSnappingControllerInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface IAutoSnappingController : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// <para>Processes the input with all nested controllers</para>
		/// </summary>
		/// <java-name>
		/// trySnap
		/// </java-name>
		[global::Android.Runtime.Register ("trySnap", "(Ljava/lang/Object;)V", "GetTrySnap_Ljava_lang_Object_Handler:IO.Lorvovo.Sdk.Camera.Autosnapping.IAutoSnappingControllerInvoker, Lorvovo.SDK.Base")]
		void TrySnap (global::Java.Lang.Object parameter);
	}
}
