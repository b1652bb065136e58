namespace IO.Lorvovo.Sdk.Mrzscanner {
	/// <summary>
	/// Binds this interface to the Java interface io/lorvovo/sdk/mrzscanner/MRZScanner and names
	/// IMRZScannerInvoker as the type that wraps Java objects implementing it, so renaming or
	/// moving the invoker breaks that wrapping. Each member's Register entry must keep its Java
	/// name and JNI signature exactly: "([BIII)" is a byte array followed by three ints, and the
	/// result type lives in io/lorvovo/mrzscanner/model, a different package from this interface.
	/// The handler strings also name the assembly Lorvovo.MRZ.SDK, so renaming the assembly breaks
	/// them too. Every method is declared to return a nullable MRZRecognitionResult, so callers
	/// must check for null.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/mrzscanner/MRZScanner", "", "IO.Lorvovo.Sdk.Mrzscanner.IMRZScannerInvoker")]
	public interface IMRZScanner : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.mrzscanner']/interface[@name='MRZScanner']/method[@name='parseString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("parseString", "(Ljava/lang/String;)Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;", "GetParseString_Ljava_lang_String_Handler:IO.Lorvovo.Sdk.Mrzscanner.IMRZScannerInvoker, Lorvovo.MRZ.SDK")]
		global::IO.Lorvovo.Mrzscanner.Model.MRZRecognitionResult? ParseString (string? mrzString);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.mrzscanner']/interface[@name='MRZScanner']/method[@name='recognizeMRZ' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("recognizeMRZ", "([BIII)Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;", "GetRecognizeMRZ_arrayBIIIHandler:IO.Lorvovo.Sdk.Mrzscanner.IMRZScannerInvoker, Lorvovo.MRZ.SDK")]
		unsafe global::IO.Lorvovo.Mrzscanner.Model.MRZRecognitionResult? RecognizeMRZ (byte[]? nv21, int width, int height, int orientation);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.mrzscanner']/interface[@name='MRZScanner']/method[@name='recognizeMRZBGR' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("recognizeMRZBGR", "([BIII)Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;", "GetRecognizeMRZBGR_arrayBIIIHandler:IO.Lorvovo.Sdk.Mrzscanner.IMRZScannerInvoker, Lorvovo.MRZ.SDK")]
		unsafe global::IO.Lorvovo.Mrzscanner.Model.MRZRecognitionResult? RecognizeMRZBGR (byte[]? bgr, int width, int height, int orientation);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.mrzscanner']/interface[@name='MRZScanner']/method[@name='recognizeMRZBitmap' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("recognizeMRZBitmap", "(Landroid/graphics/Bitmap;I)Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;", "GetRecognizeMRZBitmap_Landroid_graphics_Bitmap_IHandler:IO.Lorvovo.Sdk.Mrzscanner.IMRZScannerInvoker, Lorvovo.MRZ.SDK")]
		global::IO.Lorvovo.Mrzscanner.Model.MRZRecognitionResult? RecognizeMRZBitmap (global::Android.Graphics.Bitmap? bitmap, int orientation);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.mrzscanner']/interface[@name='MRZScanner']/method[@name='recognizeMRZJPEG' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("recognizeMRZJPEG", "([BIII)Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;", "GetRecognizeMRZJPEG_arrayBIIIHandler:IO.Lorvovo.Sdk.Mrzscanner.IMRZScannerInvoker, Lorvovo.MRZ.SDK")]
		unsafe global::IO.Lorvovo.Mrzscanner.Model.MRZRecognitionResult? RecognizeMRZJPEG (byte[]? image, int width, int height, int orientation);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.mrzscanner']/interface[@name='MRZScanner']/method[@name='recognizeMRZJPEGWithFinderOverlay' and count(parameter)=6 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='android.graphics.Rect'] and parameter[6][@type='boolean']]"
		[global::Android.Runtime.Register ("recognizeMRZJPEGWithFinderOverlay", "([BIIILandroid/graphics/Rect;Z)Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;", "GetRecognizeMRZJPEGWithFinderOverlay_arrayBIIILandroid_graphics_Rect_ZHandler:IO.Lorvovo.Sdk.Mrzscanner.IMRZScannerInvoker, Lorvovo.MRZ.SDK")]
		unsafe global::IO.Lorvovo.Mrzscanner.Model.MRZRecognitionResult? RecognizeMRZJPEGWithFinderOverlay (byte[]? image, int width, int height, int orientation, global::Android.Graphics.Rect? finderRect, bool detectMRZ);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.mrzscanner']/interface[@name='MRZScanner']/method[@name='recognizeMRZWithFinderOverlay' and count(parameter)=6 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='android.graphics.Rect'] and parameter[6][@type='boolean']]"
		[global::Android.Runtime.Register ("recognizeMRZWithFinderOverlay", "([BIIILandroid/graphics/Rect;Z)Lio/lorvovo/mrzscanner/model/MRZRecognitionResult;", "GetRecognizeMRZWithFinderOverlay_arrayBIIILandroid_graphics_Rect_ZHandler:IO.Lorvovo.Sdk.Mrzscanner.IMRZScannerInvoker, Lorvovo.MRZ.SDK")]
		unsafe global::IO.Lorvovo.Mrzscanner.Model.MRZRecognitionResult? RecognizeMRZWithFinderOverlay (byte[]? nv21, int width, int height, int orientation, global::Android.Graphics.Rect? finderRect, bool detectMRZ);

	}
}
