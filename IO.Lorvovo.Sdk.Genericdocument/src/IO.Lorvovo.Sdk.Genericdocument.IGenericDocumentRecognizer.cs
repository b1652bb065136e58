using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Genericdocument {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.genericdocument']/interface[@name='GenericDocumentRecognizer']"
	[Register ("io/lorvovo/sdk/genericdocument/GenericDocumentRecognizer", "", "IO.Lorvovo.Sdk.Genericdocument.IGenericDocumentRecognizerInvoker")]
	public partial interface IGenericDocumentRecognizer : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// The Register strings on each accessor must match the Java method name and JNI signature
		/// exactly, because the runtime uses them to find getAcceptedDocumentTypes and
		/// setAcceptedDocumentTypes. The handler names are looked up on
		/// IGenericDocumentRecognizerInvoker in the Lorvovo.GenericDocument.SDK assembly, so
		/// renaming either side breaks the binding at run time. Both directions cross as a
		/// java.util.List, signature Ljava/util/List;.
		/// </summary>
		global::System.Collections.Generic.IList<global::IO.Lorvovo.Genericdocument.Entity.RootDocumentType> AcceptedDocumentTypes {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.genericdocument']/interface[@name='GenericDocumentRecognizer']/method[@name='getAcceptedDocumentTypes' and count(parameter)=0]"
			[Register ("getAcceptedDocumentTypes", "()Ljava/util/List;", "GetGetAcceptedDocumentTypesHandler:IO.Lorvovo.Sdk.Genericdocument.IGenericDocumentRecognizerInvoker, Lorvovo.GenericDocument.SDK")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.genericdocument']/interface[@name='GenericDocumentRecognizer']/method[@name='setAcceptedDocumentTypes' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;io.lorvovo.genericdocument.entity.RootDocumentType&gt;']]"
			[Register ("setAcceptedDocumentTypes", "(Ljava/util/List;)V", "GetSetAcceptedDocumentTypes_Ljava_util_List_Handler:IO.Lorvovo.Sdk.Genericdocument.IGenericDocumentRecognizerInvoker, Lorvovo.GenericDocument.SDK")]
			set;
		}

		/// <summary>
		/// The getter signature ()F and setter signature (F)V pass this as a Java float, which is
		/// the same 32-bit type as the C# float, so no conversion happens. Changing the C# type
		/// without changing the registered signature would break the JNI lookup.
		/// </summary>
		float AcceptedSharpnessScore {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.genericdocument']/interface[@name='GenericDocumentRecognizer']/method[@name='getAcceptedSharpnessScore' and count(parameter)=0]"
			[Register ("getAcceptedSharpnessScore", "()F", "GetGetAcceptedSharpnessScoreHandler:IO.Lorvovo.Sdk.Genericdocument.IGenericDocumentRecognizerInvoker, Lorvovo.GenericDocument.SDK")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.genericdocument']/interface[@name='GenericDocumentRecognizer']/method[@name='setAcceptedSharpnessScore' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setAcceptedSharpnessScore", "(F)V", "GetSetAcceptedSharpnessScore_FHandler:IO.Lorvovo.Sdk.Genericdocument.IGenericDocumentRecognizerInvoker, Lorvovo.GenericDocument.SDK")]
			set;
		}

		/// <summary>
		/// The Java side types this as java.util.Set&lt;String&gt;, signature Ljava/util/Set;, and
		/// a Java Set holds each value at most once. The property is still exposed as
		/// ICollection&lt;string&gt;, so the setter signature must stay Ljava/util/Set; even though
		/// the C# type is wider.
		/// </summary>
		global::System.Collections.Generic.ICollection<string> ExcludedFieldTypes {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.genericdocument']/interface[@name='GenericDocumentRecognizer']/method[@name='getExcludedFieldTypes' and count(parameter)=0]"
			[Register ("getExcludedFieldTypes", "()Ljava/util/Set;", "GetGetExcludedFieldTypesHandler:IO.Lorvovo.Sdk.Genericdocument.IGenericDocumentRecognizerInvoker, Lorvovo.GenericDocument.SDK")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.genericdocument']/interface[@name='GenericDocumentRecognizer']/method[@name='setExcludedFieldTypes' and count(parameter)=1 and parameter[1][@type='java.util.Set&lt;java.lang.String&gt;']]"
			[Register ("setExcludedFieldTypes", "(Ljava/util/Set;)V", "GetSetExcludedFieldTypes_Ljava_util_Set_Handler:IO.Lorvovo.Sdk.Genericdocument.IGenericDocumentRecognizerInvoker, Lorvovo.GenericDocument.SDK")]
			set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.genericdocument']/interface[@name='GenericDocumentRecognizer']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "GetClearHandler:IO.Lorvovo.Sdk.Genericdocument.IGenericDocumentRecognizerInvoker, Lorvovo.GenericDocument.SDK")]
		void Clear ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.genericdocument']/interface[@name='GenericDocumentRecognizer']/method[@name='scanBitmap' and count(parameter)=3 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='boolean'] and parameter[3][@type='int']]"
		[Register ("scanBitmap", "(Landroid/graphics/Bitmap;ZI)Lio/lorvovo/sdk/genericdocument/GenericDocumentRecognitionResult;", "GetScanBitmap_Landroid_graphics_Bitmap_ZIHandler:IO.Lorvovo.Sdk.Genericdocument.IGenericDocumentRecognizerInvoker, Lorvovo.GenericDocument.SDK")]
		global::IO.Lorvovo.Sdk.Genericdocument.GenericDocumentRecognitionResult ScanBitmap (global::Android.Graphics.Bitmap bitmap, bool shouldRecognize, int orientation);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.genericdocument']/interface[@name='GenericDocumentRecognizer']/method[@name='scanJpeg' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='boolean'] and parameter[3][@type='int']]"
		[Register ("scanJpeg", "([BZI)Lio/lorvovo/sdk/genericdocument/GenericDocumentRecognitionResult;", "GetScanJpeg_arrayBZIHandler:IO.Lorvovo.Sdk.Genericdocument.IGenericDocumentRecognizerInvoker, Lorvovo.GenericDocument.SDK")]
		global::IO.Lorvovo.Sdk.Genericdocument.GenericDocumentRecognitionResult ScanJpeg (byte[] jpeg, bool shouldRecognize, int orientation);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.genericdocument']/interface[@name='GenericDocumentRecognizer']/method[@name='scanNv21' and count(parameter)=6 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='android.graphics.Rect'] and parameter[6][@type='boolean']]"
		[Register ("scanNv21", "([BIIILandroid/graphics/Rect;Z)Lio/lorvovo/sdk/genericdocument/GenericDocumentRecognitionResult;", "GetScanNv21_arrayBIIILandroid_graphics_Rect_ZHandler:IO.Lorvovo.Sdk.Genericdocument.IGenericDocumentRecognizerInvoker, Lorvovo.GenericDocument.SDK")]
		global::IO.Lorvovo.Sdk.Genericdocument.GenericDocumentRecognitionResult ScanNv21 (byte[] nv21, int width, int height, int orientation, global::Android.Graphics.Rect finderRect, bool shouldRecognize);

	}
}
