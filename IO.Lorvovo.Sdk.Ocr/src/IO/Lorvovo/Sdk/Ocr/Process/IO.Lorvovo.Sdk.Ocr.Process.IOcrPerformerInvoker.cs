using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Ocr.Process {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.ocr.process']/interface[@name='OcrPerformer']"
	[Register ("io/lorvovo/sdk/ocr/process/OcrPerformer", "", "IO.Lorvovo.Sdk.Ocr.Process.IOcrPerformerInvoker")]
	public interface IOcrPerformer : IJavaObject, System.IDisposable, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ocr.process']/interface[@name='OcrPerformer']/method[@name='recognize' and count(parameter)=0]"
		[Register ("recognize", "()Lio/lorvovo/sdk/ocr/process/OcrResult;", "GetRecognizeHandler:IO.Lorvovo.Sdk.Ocr.Process.IOcrPerformerInvoker, Lorvovo.OCR.SDK")]
		global::IO.Lorvovo.Sdk.Ocr.Process.OcrResult Recognize ();

	}
}
