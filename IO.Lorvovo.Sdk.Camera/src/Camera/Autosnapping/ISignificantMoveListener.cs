using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Camera.Autosnapping {
	/// <java-name>
	/// io/lorvovo/sdk/camera/autosnapping/SignificantMoveListener
	/// </java-name>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/camera/autosnapping/SignificantMoveListener", "", "IO.Lorvovo.Sdk.Camera.Autosnapping.ISignificantMoveListenerInvoker")]
	public interface ISignificantMoveListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// <para>Getter for threshold of significant movement in pixels </para>
		/// </summary>
		/// <java-name>
		/// getMoveThreshold
		/// </java-name>
		float MoveThreshold { [global::Android.Runtime.Register ("getMoveThreshold", "()F", "GetGetMoveThresholdHandler:IO.Lorvovo.Sdk.Camera.Autosnapping.ISignificantMoveListenerInvoker, Lorvovo.SDK.Base")] get; [global::Android.Runtime.Register ("setMoveThreshold", "(F)V", "GetSetMoveThreshold_FHandler:IO.Lorvovo.Sdk.Camera.Autosnapping.ISignificantMoveListenerInvoker, Lorvovo.SDK.Base")] set; }

		/// <summary>
		/// <para>Called when there was a significant movement </para>
		/// </summary>
		/// <java-name>
		/// onSignificantMove
		/// </java-name>
		[global::Android.Runtime.Register ("onSignificantMove", "()V", "GetOnSignificantMoveHandler:IO.Lorvovo.Sdk.Camera.Autosnapping.ISignificantMoveListenerInvoker, Lorvovo.SDK.Base")]
		void OnSignificantMove ();
	}
}
