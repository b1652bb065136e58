using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Camera.Autosnapping {
	/// <java-name>
	/// io/lorvovo/sdk/camera/autosnapping/IAutoSnappingController$Callback
	/// </java-name>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/camera/autosnapping/IAutoSnappingController$Callback", "", "IO.Lorvovo.Sdk.Camera.Autosnapping.IAutoSnappingControllerCallbackInvoker")]
	public interface IAutoSnappingControllerCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// <para>Called whenever there is a snap triggered</para>
		/// </summary>
		/// <java-name>
		/// onAutoSnapping
		/// </java-name>
		[global::Android.Runtime.Register ("onAutoSnapping", "()Z", "GetOnAutoSnappingHandler:IO.Lorvovo.Sdk.Camera.Autosnapping.IAutoSnappingControllerCallbackInvoker, Lorvovo.SDK.Base")]
		bool OnAutoSnapping ();
	}
}
