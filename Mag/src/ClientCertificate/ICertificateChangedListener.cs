using Android.Runtime;

namespace Mag.ClientCertificate
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='nl.teltarex.mag.clientcertificate']/interface[@name='CertificateChangedListener']"
	[Register ("nl/teltarex/mag/clientcertificate/CertificateChangedListener", "", "Mag.ClientCertificate.ICertificateChangedListenerInvoker")]
	public interface ICertificateChangedListener : global::Android.Runtime.IJavaObject
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.clientcertificate']/interface[@name='CertificateChangedListener']/method[@name='certificateChanged' and count(parameter)=2 and parameter[1][@type='java.security.cert.Certificate'] and parameter[2][@type='java.security.PrivateKey']]"
		[Register ("certificateChanged", "(Ljava/security/cert/Certificate;Ljava/security/PrivateKey;)V", "GetCertificateChanged_Ljava_security_cert_Certificate_Ljava_security_PrivateKey_Handler:Mag.ClientCertificate.ICertificateChangedListenerInvoker, Mag.Core.Android")]
		void CertificateChanged (global::Java.Security.Cert.Certificate? certificate, global::Java.Security.IPrivateKey? privateKey);
	}
}
