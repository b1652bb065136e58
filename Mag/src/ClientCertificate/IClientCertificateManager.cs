/*
 * Declares the .NET side of a Java interface. Each member carries a Register attribute that holds
 * the Java method name, its JNI type descriptor and a connector naming a static handler on
 * IClientCertificateManagerInvoker in the Mag.Core.Android assembly. Calls made in .NET are routed
 * to the matching Java method through these attributes. The members cover reading the stored
 * certificate, private key and public key bytes, signing a byte array, creating, storing and
 * removing key material, and adding or removing ICertificateChangedListener objects. That
 * listener's single callback takes the same certificate and private key pair that
 * InvokeClientCertificateChanged accepts. A descriptor that does not match its Java method makes
 * the lookup fail at run time.
 */
using Android.Runtime;

namespace Mag.ClientCertificate
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='nl.teltarex.mag.clientcertificate']/interface[@name='ClientCertificateManager']"
	[Register ("nl/teltarex/mag/clientcertificate/ClientCertificateManager", "", "Mag.ClientCertificate.IClientCertificateManagerInvoker")]
	public interface IClientCertificateManager : global::Android.Runtime.IJavaObject
	{

		/// <summary>
		/// Exposed as a get-only property because the Java side is the parameterless getter
		/// getClientCertificate, whose descriptor "()Ljava/security/cert/Certificate;" returns a
		/// java.security.cert.Certificate. The Register attribute sits on the get accessor, so the
		/// accessor itself is what maps to the Java method. Unlike PrivateKey, this property has no
		/// nullable annotation, so nullable checks will not warn a caller who dereferences the
		/// result directly.
		/// </summary>
		global::Java.Security.Cert.Certificate ClientCertificate {
			// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.clientcertificate']/interface[@name='ClientCertificateManager']/method[@name='getClientCertificate' and count(parameter)=0]"
			[Register ("getClientCertificate", "()Ljava/security/cert/Certificate;", "GetGetClientCertificateHandler:Mag.ClientCertificate.IClientCertificateManagerInvoker, Mag.Core.Android")] get;
		}

		/// <summary>
		/// Bound to the Java getter getPrivateKey. Its descriptor "()Ljava/security/PrivateKey;"
		/// returns the Java PrivateKey interface, which the binding surfaces as IPrivateKey. The
		/// nullable annotation means callers must handle a null result. The same nullable types
		/// appear as the key parameter of CertificateChanged and InvokeClientCertificateChanged, so
		/// a key read here has the type those methods accept.
		/// </summary>
		global::Java.Security.IPrivateKey? PrivateKey {
			// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.clientcertificate']/interface[@name='ClientCertificateManager']/method[@name='getPrivateKey' and count(parameter)=0]"
			[Register ("getPrivateKey", "()Ljava/security/PrivateKey;", "GetGetPrivateKeyHandler:Mag.ClientCertificate.IClientCertificateManagerInvoker, Mag.Core.Android")] get;
		}

		/// <summary>
		/// The JNI descriptor "()Z" marks a parameterless Java method that returns a boolean, which
		/// is marshalled to a C# bool. The property name is the Java name hasClientCertificate
		/// without its "has" prefix. Because bool is a value type, this property can never be null,
		/// unlike ClientCertificate and PrivateKey.
		/// </summary>
		bool HasClientCertificate {
			// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.clientcertificate']/interface[@name='ClientCertificateManager']/method[@name='hasClientCertificate' and count(parameter)=0]"
			[Register ("hasClientCertificate", "()Z", "GetHasClientCertificateHandler:Mag.ClientCertificate.IClientCertificateManagerInvoker, Mag.Core.Android")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.clientcertificate']/interface[@name='ClientCertificateManager']/method[@name='addClientCertificateChangedListener' and count(parameter)=1 and parameter[1][@type='nl.teltarex.mag.clientcertificate.CertificateChangedListener']]"
		[Register ("addClientCertificateChangedListener", "(Lnl/teltarex/mag/clientcertificate/CertificateChangedListener;)V", "GetAddClientCertificateChangedListener_Lnl_teltarex_mag_clientcertificate_CertificateChangedListener_Handler:Mag.ClientCertificate.IClientCertificateManagerInvoker, Mag.Core.Android")]
		void AddClientCertificateChangedListener (global::Mag.ClientCertificate.ICertificateChangedListener? listener);

		// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.clientcertificate']/interface[@name='ClientCertificateManager']/method[@name='createNewKeyPair' and count(parameter)=0]"
		[Register ("createNewKeyPair", "()V", "GetCreateNewKeyPairHandler:Mag.ClientCertificate.IClientCertificateManagerInvoker, Mag.Core.Android")]
		void CreateNewKeyPair ();

		// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.clientcertificate']/interface[@name='ClientCertificateManager']/method[@name='generateSHA512WithRSASignature' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("generateSHA512WithRSASignature", "([B)[B", "GetGenerateSHA512WithRSASignature_arrayBHandler:Mag.ClientCertificate.IClientCertificateManagerInvoker, Mag.Core.Android")]
		byte[] GenerateSHA512WithRSASignature (byte[] data);

		// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.clientcertificate']/interface[@name='ClientCertificateManager']/method[@name='getPublicKeyData' and count(parameter)=0]"
		[Register ("getPublicKeyData", "()[B", "GetGetPublicKeyDataHandler:Mag.ClientCertificate.IClientCertificateManagerInvoker, Mag.Core.Android")]
		byte[] GetPublicKeyData ();

		// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.clientcertificate']/interface[@name='ClientCertificateManager']/method[@name='invokeClientCertificateChanged' and count(parameter)=2 and parameter[1][@type='java.security.cert.Certificate'] and parameter[2][@type='java.security.PrivateKey']]"
		[Register ("invokeClientCertificateChanged", "(Ljava/security/cert/Certificate;Ljava/security/PrivateKey;)V", "GetInvokeClientCertificateChanged_Ljava_security_cert_Certificate_Ljava_security_PrivateKey_Handler:Mag.ClientCertificate.IClientCertificateManagerInvoker, Mag.Core.Android")]
		void InvokeClientCertificateChanged (global::Java.Security.Cert.Certificate? certificate, global::Java.Security.IPrivateKey? privateKey);

		// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.clientcertificate']/interface[@name='ClientCertificateManager']/method[@name='removeClientCertificateChangedListener' and count(parameter)=1 and parameter[1][@type='nl.teltarex.mag.clientcertificate.CertificateChangedListener']]"
		[Register ("removeClientCertificateChangedListener", "(Lnl/teltarex/mag/clientcertificate/CertificateChangedListener;)V", "GetRemoveClientCertificateChangedListener_Lnl_teltarex_mag_clientcertificate_CertificateChangedListener_Handler:Mag.ClientCertificate.IClientCertificateManagerInvoker, Mag.Core.Android")]
		void RemoveClientCertificateChangedListener (global::Mag.ClientCertificate.ICertificateChangedListener? listener);

		// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.clientcertificate']/interface[@name='ClientCertificateManager']/method[@name='removeKeyMaterial' and count(parameter)=0]"
		[Register ("removeKeyMaterial", "()V", "GetRemoveKeyMaterialHandler:Mag.ClientCertificate.IClientCertificateManagerInvoker, Mag.Core.Android")]
		void RemoveKeyMaterial ();

		// Metadata.xml XPath method reference: path="/api/package[@name='nl.teltarex.mag.clientcertificate']/interface[@name='ClientCertificateManager']/method[@name='storeClientCertificate' and count(parameter)=1 and parameter[1][@type='java.security.cert.Certificate']]"
		[Register ("storeClientCertificate", "(Ljava/security/cert/Certificate;)V", "GetStoreClientCertificate_Ljava_security_cert_Certificate_Handler:Mag.ClientCertificate.IClientCertificateManagerInvoker, Mag.Core.Android")]
		void StoreClientCertificate (global::Java.Security.Cert.Certificate? certificate);
	}
}
