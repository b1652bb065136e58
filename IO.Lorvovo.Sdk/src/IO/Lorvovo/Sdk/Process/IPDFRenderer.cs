using System;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;

namespace IO.Lorvovo.Sdk.Process {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.process']/interface[@name='PDFRenderer']"
	[Register ("io/lorvovo/sdk/process/PDFRenderer", "", "IO.Lorvovo.Sdk.Process.IPDFRendererInvoker")]
	public interface IPDFRenderer :
		global::Android.Runtime.IJavaObject,
		global::System.IDisposable,
		global::Java.Interop.IJavaPeerable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.process']/interface[@name='PDFRenderer']/method[@name='renderDocumentFromImages' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;android.net.Uri&gt;'] and parameter[2][@type='boolean'] and parameter[3][@type='io.lorvovo.sdk.process.PDFPageSize']]"
		[Register ("renderDocumentFromImages", "(Ljava/util/List;ZLio/lorvovo/sdk/process/PDFPageSize;)Ljava/io/File;", "GetRenderDocumentFromImages_Ljava_util_List_ZLio_lorvovo_sdk_process_PDFPageSize_Handler:IO.Lorvovo.Sdk.Process.IPDFRendererInvoker, Lorvovo.SDK.Bundle")]
		global::Java.IO.File RenderDocumentFromImages (global::System.Collections.Generic.IList<global::Android.Net.Uri> imageFileUris, bool sourceFilesEncrypted, global::IO.Lorvovo.Sdk.Process.PDFPageSize pageSize);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.process']/interface[@name='PDFRenderer']/method[@name='renderDocumentFromPages' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;io.lorvovo.sdk.persistence.Page&gt;'] and parameter[2][@type='io.lorvovo.sdk.process.PDFPageSize']]"
		[Register ("renderDocumentFromPages", "(Ljava/util/List;Lio/lorvovo/sdk/process/PDFPageSize;)Ljava/io/File;", "GetRenderDocumentFromPages_Ljava_util_List_Lio_lorvovo_sdk_process_PDFPageSize_Handler:IO.Lorvovo.Sdk.Process.IPDFRendererInvoker, Lorvovo.SDK.Bundle")]
		global::Java.IO.File RenderDocumentFromPages (global::System.Collections.Generic.IList<global::IO.Lorvovo.Sdk.Persistence.Page> pages, global::IO.Lorvovo.Sdk.Process.PDFPageSize pageSize);

	}
}
