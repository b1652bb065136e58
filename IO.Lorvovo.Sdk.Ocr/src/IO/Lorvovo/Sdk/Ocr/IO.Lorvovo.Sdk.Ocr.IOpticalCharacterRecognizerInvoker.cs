/*
 * Declares the C# view of the Java interface io/lorvovo/sdk/ocr/OpticalCharacterRecognizer, which
 * has two read-only properties and three recognition methods. Each Register attribute maps a
 * member to a Java method name and JNI signature. It also names a handler on
 * IOpticalCharacterRecognizerInvoker in the Lorvovo.OCR.SDK assembly, which connects Java calls to
 * a C# implementation. Java Set parameters appear as ICollection, and List parameters appear as
 * IList. All three recognition methods return an OcrResult, whether the input is one Bitmap or a
 * list of image Uris, with or without PDF output. Because the interface extends IJavaObject and
 * IJavaPeerable, every implementation is tied to a Java peer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.Ocr {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.ocr']/interface[@name='OpticalCharacterRecognizer']"
	[Register ("io/lorvovo/sdk/ocr/OpticalCharacterRecognizer", "", "IO.Lorvovo.Sdk.Ocr.IOpticalCharacterRecognizerInvoker")]
	public interface IOpticalCharacterRecognizer : IJavaObject, System.IDisposable, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ocr']/interface[@name='OpticalCharacterRecognizer']/method[@name='getInstalledLanguages' and count(parameter)=0]"
		global::System.Collections.Generic.ICollection<global::IO.Lorvovo.Sdk.Entity.Language> InstalledLanguages {
			// The attribute sits on the getter because the Java side has a method,
			// getInstalledLanguages, not a field. Its java.util.Set result is presented as an
			// ICollection of Language.
			[Register ("getInstalledLanguages", "()Ljava/util/Set;", "GetGetInstalledLanguagesHandler:IO.Lorvovo.Sdk.Ocr.IOpticalCharacterRecognizerInvoker, Lorvovo.OCR.SDK")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ocr']/interface[@name='OpticalCharacterRecognizer']/method[@name='getLanguageDataPath' and count(parameter)=0]"
		global::Java.IO.File LanguageDataPath {
			// Maps to getLanguageDataPath, which returns a java.io.File; this property has no
			// setter, so the path can only be read through this interface.
			[Register ("getLanguageDataPath", "()Ljava/io/File;", "GetGetLanguageDataPathHandler:IO.Lorvovo.Sdk.Ocr.IOpticalCharacterRecognizerInvoker, Lorvovo.OCR.SDK")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ocr']/interface[@name='OpticalCharacterRecognizer']/method[@name='recognizeTextFromBitmap' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='java.util.Set&lt;io.lorvovo.sdk.entity.Language&gt;']]"
		[Register ("recognizeTextFromBitmap", "(Landroid/graphics/Bitmap;Ljava/util/Set;)Lio/lorvovo/sdk/ocr/process/OcrResult;", "GetRecognizeTextFromBitmap_Landroid_graphics_Bitmap_Ljava_util_Set_Handler:IO.Lorvovo.Sdk.Ocr.IOpticalCharacterRecognizerInvoker, Lorvovo.OCR.SDK")]
		global::IO.Lorvovo.Sdk.Ocr.Process.OcrResult RecognizeTextFromBitmap (global::Android.Graphics.Bitmap bitmap, global::System.Collections.Generic.ICollection<global::IO.Lorvovo.Sdk.Entity.Language> languages);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ocr']/interface[@name='OpticalCharacterRecognizer']/method[@name='recognizeTextFromUris' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;android.net.Uri&gt;'] and parameter[2][@type='boolean'] and parameter[3][@type='java.util.Set&lt;io.lorvovo.sdk.entity.Language&gt;']]"
		[Register ("recognizeTextFromUris", "(Ljava/util/List;ZLjava/util/Set;)Lio/lorvovo/sdk/ocr/process/OcrResult;", "GetRecognizeTextFromUris_Ljava_util_List_ZLjava_util_Set_Handler:IO.Lorvovo.Sdk.Ocr.IOpticalCharacterRecognizerInvoker, Lorvovo.OCR.SDK")]
		global::IO.Lorvovo.Sdk.Ocr.Process.OcrResult RecognizeTextFromUris (global::System.Collections.Generic.IList<global::Android.Net.Uri> imageFileUris, bool sourceFilesEncrypted, global::System.Collections.Generic.ICollection<global::IO.Lorvovo.Sdk.Entity.Language> languages);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ocr']/interface[@name='OpticalCharacterRecognizer']/method[@name='recognizeTextWithPdfFromUris' and count(parameter)=4 and parameter[1][@type='java.util.List&lt;android.net.Uri&gt;'] and parameter[2][@type='boolean'] and parameter[3][@type='io.lorvovo.sdk.process.PDFPageSize'] and parameter[4][@type='java.util.Set&lt;io.lorvovo.sdk.entity.Language&gt;']]"
		[Register ("recognizeTextWithPdfFromUris", "(Ljava/util/List;ZLio/lorvovo/sdk/process/PDFPageSize;Ljava/util/Set;)Lio/lorvovo/sdk/ocr/process/OcrResult;", "GetRecognizeTextWithPdfFromUris_Ljava_util_List_ZLio_lorvovo_sdk_process_PDFPageSize_Ljava_util_Set_Handler:IO.Lorvovo.Sdk.Ocr.IOpticalCharacterRecognizerInvoker, Lorvovo.OCR.SDK")]
		global::IO.Lorvovo.Sdk.Ocr.Process.OcrResult RecognizeTextWithPdfFromUris (global::System.Collections.Generic.IList<global::Android.Net.Uri> imageFileUris, bool sourceFilesEncrypted, global::IO.Lorvovo.Sdk.Process.PDFPageSize pageSize, global::System.Collections.Generic.ICollection<global::IO.Lorvovo.Sdk.Entity.Language> languages);

	}
}
