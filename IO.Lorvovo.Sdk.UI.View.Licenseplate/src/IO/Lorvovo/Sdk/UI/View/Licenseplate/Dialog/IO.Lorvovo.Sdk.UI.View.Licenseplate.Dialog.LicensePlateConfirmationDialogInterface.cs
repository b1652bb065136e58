using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Lorvovo.Sdk.UI.View.Licenseplate.Dialog {
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate.dialog']/interface[@name='LicensePlateConfirmationDialogInterface']"
	[Register ("io/lorvovo/sdk/ui/view/licenseplate/dialog/LicensePlateConfirmationDialogInterface", "", "IO.Lorvovo.Sdk.UI.View.Licenseplate.Dialog.ILicensePlateConfirmationDialogInterfaceInvoker")]
	public interface ILicensePlateConfirmationDialogInterface : IJavaObject, IDisposable, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate.dialog']/interface[@name='LicensePlateConfirmationDialogInterface']/method[@name='onLicensePlateConfirmed' and count(parameter)=1 and parameter[1][@type='io.lorvovo.sdk.ui.view.licenseplate.entity.LicensePlateScannerResult']]"
		[Register ("onLicensePlateConfirmed", "(Lio/lorvovo/sdk/ui/view/licenseplate/entity/LicensePlateScannerResult;)V", "GetOnLicensePlateConfirmed_Lio_lorvovo_sdk_ui_view_licenseplate_entity_LicensePlateScannerResult_Handler:IO.Lorvovo.Sdk.UI.View.Licenseplate.Dialog.ILicensePlateConfirmationDialogInterfaceInvoker, Lorvovo.LicensePlate.UI")]
		void OnLicensePlateConfirmed (global::IO.Lorvovo.Sdk.UI.View.Licenseplate.Entity.LicensePlateScannerResult result);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.lorvovo.sdk.ui.view.licenseplate.dialog']/interface[@name='LicensePlateConfirmationDialogInterface']/method[@name='onLicensePlateRejected' and count(parameter)=0]"
		[Register ("onLicensePlateRejected", "()V", "GetOnLicensePlateRejectedHandler:IO.Lorvovo.Sdk.UI.View.Licenseplate.Dialog.ILicensePlateConfirmationDialogInterfaceInvoker, Lorvovo.LicensePlate.UI")]
		void OnLicensePlateRejected ();
	}
}
