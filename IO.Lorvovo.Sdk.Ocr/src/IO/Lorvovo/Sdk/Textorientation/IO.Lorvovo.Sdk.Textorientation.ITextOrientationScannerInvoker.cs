using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Textorientation {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.textorientation']/interface[@name='TextOrientationScanner']"
	[Register ("io/lorvovo/sdk/textorientation/TextOrientationScanner", "", "IO.Lorvovo.Sdk.Textorientation.ITextOrientationScannerInvoker")]
	public interface ITextOrientationScanner : IJavaObject, System.IDisposable, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.textorientation']/interface[@name='TextOrientationScanner']/method[@name='recognizeBitmap' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='float']]"
		[Register ("recognizeBitmap", "(Landroid/graphics/Bitmap;F)Lio/lorvovo/textorientation/model/TextOrientation;", "GetRecognizeBitmap_Landroid_graphics_Bitmap_FHandler:IO.Lorvovo.Sdk.Textorientation.ITextOrientationScannerInvoker, Lorvovo.OCR.SDK")]
		global::IO.Lorvovo.Textorientation.Model.TextOrientation RecognizeBitmap (global::Android.Graphics.Bitmap bitmap, float requestedConfidence);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.textorientation']/interface[@name='TextOrientationScanner']/method[@name='recognizeJPEG' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='float']]"
		[Register ("recognizeJPEG", "([BIIF)Lio/lorvovo/textorientation/model/TextOrientation;", "GetRecognizeJPEG_arrayBIIFHandler:IO.Lorvovo.Sdk.Textorientation.ITextOrientationScannerInvoker, Lorvovo.OCR.SDK")]
		global::IO.Lorvovo.Textorientation.Model.TextOrientation RecognizeJPEG (byte[] jpeg, int width, int height, float requestedConfidence);

	}
}
