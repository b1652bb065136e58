#pragma warning disable 1591

namespace IO.Lorvovo.Sdk.Persistence.Fileio {
	/// <summary>
	/// <para>File IO operation processor for images.
	/// </para><para>Lorvovo expects images to come in as 32-bit ARGB images. These bitmaps need to have their bitmap-internal pixel alpha encoded. Most image exports and ImageHelper do this already, you should not need any further adjustments for most use cases.
	/// </para></summary>
	/// <java-name>
	/// io/lorvovo/sdk/persistence/fileio/ImageFileIOProcessor
	/// </java-name>
	[global::Android.Runtime.Register ("io/lorvovo/sdk/persistence/fileio/ImageFileIOProcessor", "", "IO.Lorvovo.Sdk.Persistence.Fileio.IImageFileIOProcessorInvoker")]
	public interface IImageFileIOProcessor : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// <para>Reads an Image from an Uri and returns a Bitmap
		/// </para></summary>
		/// <java-name>
		/// readImage
		/// </java-name>
		[global::Android.Runtime.Register ("readImage", "(Landroid/net/Uri;Landroid/graphics/BitmapFactory$Options;)Landroid/graphics/Bitmap;", "GetReadImage_Landroid_net_Uri_Landroid_graphics_BitmapFactory_Options_Handler:IO.Lorvovo.Sdk.Persistence.Fileio.IImageFileIOProcessorInvoker, Lorvovo.SDK.Base")]
		global::Android.Graphics.Bitmap? ReadImage (global::Android.Net.Uri? sourceUri, global::Android.Graphics.BitmapFactory.Options? options);

		/// <summary>
		/// <para>Reads an Image from a File and returns a Bitmap
		/// </para></summary>
		/// <java-name>
		/// readImage
		/// </java-name>
		[global::Android.Runtime.Register ("readImage", "(Ljava/io/File;Landroid/graphics/BitmapFactory$Options;)Landroid/graphics/Bitmap;", "GetReadImage_Ljava_io_File_Landroid_graphics_BitmapFactory_Options_Handler:IO.Lorvovo.Sdk.Persistence.Fileio.IImageFileIOProcessorInvoker, Lorvovo.SDK.Base")]
		global::Android.Graphics.Bitmap? ReadImage (global::Java.IO.File? source, global::Android.Graphics.BitmapFactory.Options? options);

		/// <summary>
		/// <para>Writes an Image to the storage.
		/// </para></summary>
		/// <java-name>
		/// writeImage
		/// </java-name>
		[global::Android.Runtime.Register ("writeImage", "(Landroid/graphics/Bitmap;Landroid/graphics/Bitmap$CompressFormat;ILjava/io/File;)V", "GetWriteImage_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_CompressFormat_ILjava_io_File_Handler:IO.Lorvovo.Sdk.Persistence.Fileio.IImageFileIOProcessorInvoker, Lorvovo.SDK.Base")]
		void WriteImage (global::Android.Graphics.Bitmap? bitmap, global::Android.Graphics.Bitmap.CompressFormat? compressFormat, int quality, global::Java.IO.File? destination);
	}
}

#pragma warning restore 1591
