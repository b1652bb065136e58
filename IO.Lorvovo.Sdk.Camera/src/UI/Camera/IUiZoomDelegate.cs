#pragma warning disable 1591

namespace IO.Lorvovo.Sdk.UI.Camera {
	/// <java-name>
	/// io/lorvovo/sdk/ui/camera/UiZoomDelegate
	/// </java-name>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/ui/camera/UiZoomDelegate", "", "IO.Lorvovo.Sdk.UI.Camera.IUiZoomDelegateInvoker")]
	public interface IUiZoomDelegate : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <java-name>
		/// setUiZoomLevel
		/// </java-name>
		[global::Android.Runtime.Register ("setUiZoomLevel", "(F)V", "GetSetUiZoomLevel_FHandler:IO.Lorvovo.Sdk.UI.Camera.IUiZoomDelegateInvoker, Lorvovo.SDK.Base")]
		void SetUiZoomLevel (float zoomLevel);
	}
}

#pragma warning restore 1591
