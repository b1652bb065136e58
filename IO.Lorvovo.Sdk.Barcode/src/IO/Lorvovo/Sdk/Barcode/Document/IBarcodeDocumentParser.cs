using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Barcode.Document
{

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.barcode.document']/interface[@name='BarcodeDocumentParser']"
	[Register ("io/lorvovo/sdk/barcode/document/BarcodeDocumentParser", "", "IO.Lorvovo.Sdk.Barcode.Document.IBarcodeDocumentParserInvoker")]
	public interface IBarcodeDocumentParser : IJavaObject, IDisposable, IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.barcode.document']/interface[@name='BarcodeDocumentParser']/method[@name='parseDocument' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("parseDocument", "(Ljava/lang/String;)Lio/lorvovo/barcodescanner/model/BarCodeFormattedResult;", "GetParseDocument_Ljava_lang_String_Handler:IO.Lorvovo.Sdk.Barcode.Document.IBarcodeDocumentParserInvoker, Lorvovo.Barcode.SDK")]
		IO.Lorvovo.Barcodescanner.Model.BarCodeFormattedResult ParseDocument (string input);

	}
}
