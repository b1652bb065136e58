// PayFormScannerFrameHandler.IResultHandler (Java: PayFormScannerFrameHandler$ResultHandler): the
// listener interface that PayFormScannerFrameHandler.cs adds, removes, implements
// (PayFormScannerResultHandler) and invokes (IResultHandlerInvoker), but whose declaration the
// first commit does not contain. Generator shape, members as that file implements them.
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Payformscanner {

	public sealed partial class PayFormScannerFrameHandler {

		[Register ("io/lorvovo/sdk/payformscanner/PayFormScannerFrameHandler$ResultHandler", "", "IO.Lorvovo.Sdk.Payformscanner.PayFormScannerFrameHandler/IResultHandlerInvoker")]
		public partial interface IResultHandler : IJavaObject, IDisposable, IJavaPeerable {

			[Register ("handle", "(Lio/lorvovo/sdk/camera/FrameHandlerResult;)Z", "GetHandle_Lio_lorvovo_sdk_camera_FrameHandlerResult_Handler:IO.Lorvovo.Sdk.Payformscanner.PayFormScannerFrameHandler/IResultHandlerInvoker")]
			bool Handle (global::IO.Lorvovo.Sdk.Camera.FrameHandlerResult? result);
		}
	}
}
