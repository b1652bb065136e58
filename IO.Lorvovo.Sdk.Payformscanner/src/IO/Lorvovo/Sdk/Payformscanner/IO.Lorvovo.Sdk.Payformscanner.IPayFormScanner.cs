using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Payformscanner {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.payformscanner']/interface[@name='PayFormScanner']"
	[Register ("io/lorvovo/sdk/payformscanner/PayFormScanner", "", "IO.Lorvovo.Sdk.Payformscanner.IPayFormScannerInvoker")]
	public interface IPayFormScanner : IJavaObject, IDisposable, IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.payformscanner']/interface[@name='PayFormScanner']/method[@name='preVerifyForm' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("preVerifyForm", "([BIII)Lio/lorvovo/sdk/core/payformscanner/DetectionResult;", "GetPreVerifyForm_arrayBIIIHandler:IO.Lorvovo.Sdk.Payformscanner.IPayFormScannerInvoker, Lorvovo.Payform.SDK")]
		IO.Lorvovo.Sdk.Core.Payformscanner.DetectionResult PreVerifyForm (byte[] nv21, int previewWidth, int previewHeight, int orientation);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.payformscanner']/interface[@name='PayFormScanner']/method[@name='preVerifyFormBGR' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("preVerifyFormBGR", "([BIII)Lio/lorvovo/sdk/core/payformscanner/DetectionResult;", "GetPreVerifyFormBGR_arrayBIIIHandler:IO.Lorvovo.Sdk.Payformscanner.IPayFormScannerInvoker, Lorvovo.Payform.SDK")]
		IO.Lorvovo.Sdk.Core.Payformscanner.DetectionResult PreVerifyFormBGR (byte[] bgr, int previewWidth, int previewHeight, int orientation);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.payformscanner']/interface[@name='PayFormScanner']/method[@name='recognizeForm' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("recognizeForm", "([BIII)Lio/lorvovo/sdk/core/payformscanner/model/PayFormRecognitionResult;", "GetRecognizeForm_arrayBIIIHandler:IO.Lorvovo.Sdk.Payformscanner.IPayFormScannerInvoker, Lorvovo.Payform.SDK")]
		IO.Lorvovo.Sdk.Core.Payformscanner.Model.PayFormRecognitionResult RecognizeForm (byte[] nv21, int width, int height, int orientation);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.payformscanner']/interface[@name='PayFormScanner']/method[@name='recognizeFormBGR' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("recognizeFormBGR", "([BIII)Lio/lorvovo/sdk/core/payformscanner/model/PayFormRecognitionResult;", "GetRecognizeFormBGR_arrayBIIIHandler:IO.Lorvovo.Sdk.Payformscanner.IPayFormScannerInvoker, Lorvovo.Payform.SDK")]
		IO.Lorvovo.Sdk.Core.Payformscanner.Model.PayFormRecognitionResult RecognizeFormBGR (byte[] bgr, int width, int height, int orientation);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.payformscanner']/interface[@name='PayFormScanner']/method[@name='recognizeFormJPEG' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("recognizeFormJPEG", "([BIII)Lio/lorvovo/sdk/core/payformscanner/model/PayFormRecognitionResult;", "GetRecognizeFormJPEG_arrayBIIIHandler:IO.Lorvovo.Sdk.Payformscanner.IPayFormScannerInvoker, Lorvovo.Payform.SDK")]
		IO.Lorvovo.Sdk.Core.Payformscanner.Model.PayFormRecognitionResult RecognizeFormJPEG (byte[] jpeg, int width, int height, int orientation);

	}
}
