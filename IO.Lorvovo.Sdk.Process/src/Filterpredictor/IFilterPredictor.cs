using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Filterpredictor {

	/// <java-name>
	/// io/lorvovo/sdk/filterpredictor/FilterPredictor
	/// </java-name>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/filterpredictor/FilterPredictor", "", "IO.Lorvovo.Sdk.Filterpredictor.IFilterPredictorInvoker")]
	public interface IFilterPredictor : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {


		/// <java-name>
		/// predict
		/// </java-name>
		[global::Android.Runtime.Register ("predict", "(Landroid/graphics/Bitmap;)Lio/lorvovo/sdk/process/ImageFilterType;", "GetPredict_Landroid_graphics_Bitmap_Handler:IO.Lorvovo.Sdk.Filterpredictor.IFilterPredictorInvoker, Lorvovo.ImageProcessing.SDK")]
		global::IO.Lorvovo.Sdk.Process.ImageFilterType? Predict (global::Android.Graphics.Bitmap? bitmap);

	}
}
