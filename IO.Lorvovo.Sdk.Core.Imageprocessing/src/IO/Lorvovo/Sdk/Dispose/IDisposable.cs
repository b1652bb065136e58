using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.Dispose {

	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.dispose']/interface[@name='Disposable']"
	[Register ("io/lorvovo/sdk/dispose/Disposable", "", "IO.Lorvovo.Sdk.Dispose.IDisposableInvoker")]
	public partial interface IDisposable : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.dispose']/interface[@name='Disposable']/method[@name='dispose' and count(parameter)=0]"
		[Register ("dispose", "()V", "GetDisposeHandler:IO.Lorvovo.Sdk.Dispose.IDisposableInvoker, Lorvovo.ImageProcessing.Core")]
		void Dispose ();
	}
}
