/*
 * Gives managed code a concrete type for a Java object of the abstract result-handler class that
 * has no managed subclass of its own. Its Handle calls the Java object's handle method back
 * through JNI instead of running managed code.
 */
#nullable enable

using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Chequescanner {

	public partial class ChequeScannerFrameHandler {

		/// <summary>
		/// Registered under the same Java class name as the abstract type it derives from.
		/// </summary>
		[global::Android.Runtime.Register ("io/lorvovo/sdk/chequescanner/ChequeScannerFrameHandler$ChequeScannerResultHandler", DoNotGenerateAcw=true)]
		internal class ChequeScannerResultHandlerInvoker : global::IO.Lorvovo.Sdk.Chequescanner.ChequeScannerFrameHandler.ChequeScannerResultHandler {

			/// <summary>
			/// Wraps an existing reference through the protected base constructor; it never creates
			/// a Java object.
			/// </summary>
			public ChequeScannerResultHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
			{
			}

			/// <summary>
			/// Descriptor keyed to the invoker type, so ThresholdType reports the invoker rather
			/// than the abstract base.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/lorvovo/sdk/chequescanner/ChequeScannerFrameHandler$ChequeScannerResultHandler", typeof (ChequeScannerFrameHandler.ChequeScannerResultHandlerInvoker));

			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.chequescanner']/class[@name='ChequeScannerFrameHandler.ChequeScannerResultHandler']/method[@name='handle' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.camera.FrameHandlerResult']]"
			[global::Android.Runtime.Register ("handle", "(Lio/lorvovo/sdk/camera/FrameHandlerResult;)Z", "GetHandle_Lio_lorvovo_sdk_camera_FrameHandlerResult_Handler")]
			public override unsafe bool Handle (global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult? result)
			{
				// Calls handle virtually on the Java object, so its actual Java class supplies the
				// answer; KeepAlive holds result until the call returns.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
					return _members.InstanceMethods.InvokeAbstractBooleanMethod ("handle.(Lio/lorvovo/sdk/camera/FrameHandlerResult;)Z", this, __args);
				} finally {
					global::System.GC.KeepAlive (result);
				}
			}

		}
	}
}
