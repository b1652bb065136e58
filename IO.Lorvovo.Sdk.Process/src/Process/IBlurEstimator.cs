using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Process {

	/// <java-name>
	/// io/lorvovo/sdk/process/BlurEstimator
	/// </java-name>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/process/BlurEstimator", "", "IO.Lorvovo.Sdk.Process.IBlurEstimatorInvoker")]
	public interface IBlurEstimator : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {


		/// <java-name>
		/// estimate
		/// </java-name>
		[global::Android.Runtime.Register ("estimate", "([BIII)F", "GetEstimate_arrayBIIIHandler:IO.Lorvovo.Sdk.Process.IBlurEstimatorInvoker, Lorvovo.ImageProcessing.SDK")]
		float Estimate (byte[]? nv21, int width, int height, int orientation);


		/// <java-name>
		/// estimateInBGR
		/// </java-name>
		[global::Android.Runtime.Register ("estimateInBGR", "([BIII)F", "GetEstimateInBGR_arrayBIIIHandler:IO.Lorvovo.Sdk.Process.IBlurEstimatorInvoker, Lorvovo.ImageProcessing.SDK")]
		float EstimateInBGR (byte[]? bgr, int width, int height, int orientation);


		/// <java-name>
		/// estimateInBitmap
		/// </java-name>
		[global::Android.Runtime.Register ("estimateInBitmap", "(Landroid/graphics/Bitmap;I)F", "GetEstimateInBitmap_Landroid_graphics_Bitmap_IHandler:IO.Lorvovo.Sdk.Process.IBlurEstimatorInvoker, Lorvovo.ImageProcessing.SDK")]
		float EstimateInBitmap (global::Android.Graphics.Bitmap? bitmap, int orientation);


		/// <java-name>
		/// estimateInJPEG
		/// </java-name>
		[global::Android.Runtime.Register ("estimateInJPEG", "([BIII)F", "GetEstimateInJPEG_arrayBIIIHandler:IO.Lorvovo.Sdk.Process.IBlurEstimatorInvoker, Lorvovo.ImageProcessing.SDK")]
		float EstimateInJPEG (byte[]? jpeg, int width, int height, int orientation);

	}
}
