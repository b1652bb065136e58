/*
 * Maps a Java cheque scanner into .NET with four recognition calls that differ by image input
 * (NV21 bytes, BGR bytes, JPEG bytes or a Bitmap), each taking an orientation and returning a
 * Result.
 */
using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Chequescanner {
	/// <summary>
	/// The third argument names the invoker type that wraps Java objects implementing this
	/// interface.
	/// </summary>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/chequescanner/ChequeScanner", "", "IO.Lorvovo.Sdk.Chequescanner.IChequeScannerInvoker")]
	public interface IChequeScanner : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// The JNI signature ([BIII) means a byte array followed by width, height and orientation,
		/// and the connector names the invoker's handler.
		/// </summary>
		[global::Android.Runtime.Register ("recognizeCheque", "([BIII)Lio/lorvovo/chequescanner/model/Result;", "GetRecognizeCheque_arrayBIIIHandler:IO.Lorvovo.Sdk.Chequescanner.IChequeScannerInvoker, Lorvovo.Cheque.SDK")]
		global::IO.Lorvovo.Chequescanner.Model.Result RecognizeCheque (byte[] nv21, int width, int height, int orientation);

		/// <summary>
		/// It has the same JNI signature as RecognizeCheque, and only the expected pixel layout
		/// differs.
		/// </summary>
		[global::Android.Runtime.Register ("recognizeChequeBGR", "([BIII)Lio/lorvovo/chequescanner/model/Result;", "GetRecognizeChequeBGR_arrayBIIIHandler:IO.Lorvovo.Sdk.Chequescanner.IChequeScannerInvoker, Lorvovo.Cheque.SDK")]
		global::IO.Lorvovo.Chequescanner.Model.Result RecognizeChequeBGR (byte[] bgr, int width, int height, int orientation);

		/// <summary>
		/// It takes no width or height, so the signature is a Bitmap plus one int.
		/// </summary>
		[global::Android.Runtime.Register ("recognizeChequeBitmap", "(Landroid/graphics/Bitmap;I)Lio/lorvovo/chequescanner/model/Result;", "GetRecognizeChequeBitmap_Landroid_graphics_Bitmap_IHandler:IO.Lorvovo.Sdk.Chequescanner.IChequeScannerInvoker, Lorvovo.Cheque.SDK")]
		global::IO.Lorvovo.Chequescanner.Model.Result RecognizeChequeBitmap (global::Android.Graphics.Bitmap image, int orientation);

		[global::Android.Runtime.Register ("recognizeChequeJPEG", "([BIII)Lio/lorvovo/chequescanner/model/Result;", "GetRecognizeChequeJPEG_arrayBIIIHandler:IO.Lorvovo.Sdk.Chequescanner.IChequeScannerInvoker, Lorvovo.Cheque.SDK")]
		global::IO.Lorvovo.Chequescanner.Model.Result RecognizeChequeJPEG (byte[] image, int width, int height, int orientation);
	}
}
