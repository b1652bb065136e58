/*
 * Declares the managed view of a Java detector interface that finds polygons in an image and
 * accepts settings through SetParams. The image comes either as a bitmap or as an NV21 byte buffer
 * with explicit width, height and orientation. Each member's Register attribute ties it to a Java
 * method name and JNI signature. It also names a handler in IMultipleObjectsDetectorInvoker that
 * supplies the callback used when Java calls a managed implementation.
 */
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Multipleobjectsscanner {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.multipleobjectsscanner']/interface[@name='MultipleObjectsDetector']"
	[global::Android.Runtime.Register ("io/lorvovo/multipleobjectsscanner/MultipleObjectsDetector", "", "IO.Lorvovo.Multipleobjectsscanner.IMultipleObjectsDetectorInvoker")]
	public partial interface IMultipleObjectsDetector : IJavaObject, IJavaPeerable {

		[global::Android.Runtime.Register ("detectOnBitmap", "(Landroid/graphics/Bitmap;)Ljava/util/List;", "GetDetectOnBitmap_Landroid_graphics_Bitmap_Handler:IO.Lorvovo.Multipleobjectsscanner.IMultipleObjectsDetectorInvoker, Lorvovo.MultipleObjects.Core")]
		global::System.Collections.Generic.IList<global::IO.Lorvovo.Multipleobjectsscanner.Model.Polygon> DetectOnBitmap (global::Android.Graphics.Bitmap? image);

		/// <summary>
		/// The JNI signature adds a trailing int, which is passed through unchanged as orientation.
		/// </summary>
		[global::Android.Runtime.Register ("detectOnBitmap", "(Landroid/graphics/Bitmap;I)Ljava/util/List;", "GetDetectOnBitmap_Landroid_graphics_Bitmap_IHandler:IO.Lorvovo.Multipleobjectsscanner.IMultipleObjectsDetectorInvoker, Lorvovo.MultipleObjects.Core")]
		global::System.Collections.Generic.IList<global::IO.Lorvovo.Multipleobjectsscanner.Model.Polygon> DetectOnBitmap (global::Android.Graphics.Bitmap? image, int orientation);

		/// <summary>
		/// Signature ([BIII) means a Java byte array followed by three ints, in the order nv21,
		/// width, height, orientation.
		/// </summary>
		[global::Android.Runtime.Register ("detectOnNV21", "([BIII)Ljava/util/List;", "GetDetectOnNV21_arrayBIIIHandler:IO.Lorvovo.Multipleobjectsscanner.IMultipleObjectsDetectorInvoker, Lorvovo.MultipleObjects.Core")]
		global::System.Collections.Generic.IList<global::IO.Lorvovo.Multipleobjectsscanner.Model.Polygon> DetectOnNV21 (byte[]? nv21, int width, int height, int orientation);

		[global::Android.Runtime.Register ("setParams", "(Lio/lorvovo/multipleobjectsscanner/MultipleObjectsDetector$Params;)V", "GetSetParams_Lio_lorvovo_multipleobjectsscanner_MultipleObjectsDetector_Params_Handler:IO.Lorvovo.Multipleobjectsscanner.IMultipleObjectsDetectorInvoker, Lorvovo.MultipleObjects.Core")]
		void SetParams (global::IO.Lorvovo.Multipleobjectsscanner.MultipleObjectsDetectorParams? @params);
	}
}
