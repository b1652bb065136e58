using System;
using Android.Runtime;

namespace IO.Lorvovo.Sdk.UI.View.MC.Dialog
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mc.dialog']/interface[@name='MedicalCertificateErrorDialogInterface']"
	[Register ("io/lorvovo/sdk/ui/view/mc/dialog/MedicalCertificateErrorDialogInterface", "", "IO.Lorvovo.Sdk.UI.View.MC.Dialog.IMedicalCertificateErrorDialogInterfaceInvoker")]
	public interface IMedicalCertificateErrorDialogInterface : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable, global::System.IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.mc.dialog']/interface[@name='MedicalCertificateErrorDialogInterface']/method[@name='onRetry' and count(parameter)=0]"
		[Register ("onRetry", "()V", "GetOnRetryHandler:IO.Lorvovo.Sdk.UI.View.MC.Dialog.IMedicalCertificateErrorDialogInterfaceInvoker, Lorvovo.MC.UI")]
		void OnRetry ();
	}
}
