using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Ocr.Process {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.ocr.process']/interface[@name='TextRecognition']"
	[Obsolete ("This class is obsoleted in this android platform")]
	[Register ("io/lorvovo/sdk/ocr/process/TextRecognition", "", "IO.Lorvovo.Sdk.Ocr.Process.ITextRecognitionInvoker")]
	public interface ITextRecognition : IJavaObject, System.IDisposable, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ocr.process']/interface[@name='TextRecognition']/method[@name='onBitmap' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='java.util.Set&lt;io.lorvovo.sdk.entity.Language&gt;']]"
		[Register ("onBitmap", "(Landroid/graphics/Bitmap;Ljava/util/Set;)Lio/lorvovo/sdk/ocr/process/TextRecognizer;", "GetOnBitmap_Landroid_graphics_Bitmap_Ljava_util_Set_Handler:IO.Lorvovo.Sdk.Ocr.Process.ITextRecognitionInvoker, Lorvovo.OCR.SDK")]
		global::IO.Lorvovo.Sdk.Ocr.Process.TextRecognizer OnBitmap (global::Android.Graphics.Bitmap bitmap, global::System.Collections.Generic.ICollection<global::IO.Lorvovo.Sdk.Entity.Language> languages);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ocr.process']/interface[@name='TextRecognition']/method[@name='withoutPDF' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;android.net.Uri&gt;'] and parameter[2][@type='boolean'] and parameter[3][@type='java.util.Set&lt;io.lorvovo.sdk.entity.Language&gt;']]"
		[Register ("withoutPDF", "(Ljava/util/List;ZLjava/util/Set;)Lio/lorvovo/sdk/ocr/process/TextRecognizer;", "GetWithoutPDF_Ljava_util_List_ZLjava_util_Set_Handler:IO.Lorvovo.Sdk.Ocr.Process.ITextRecognitionInvoker, Lorvovo.OCR.SDK")]
		global::IO.Lorvovo.Sdk.Ocr.Process.TextRecognizer WithoutPDF (global::System.Collections.Generic.IList<global::Android.Net.Uri> uris, bool sourceFilesEncrypted, global::System.Collections.Generic.ICollection<global::IO.Lorvovo.Sdk.Entity.Language> languages);

	}
}
