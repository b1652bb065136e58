// Stand-in for the Xamarin.Android runtime / Android (not served here): the java.security types
// the Mag bindings pass around for the client certificate. Peers of their Java classes in
// the generator's shape; with no JVM behind them, Java calls return defaults.
using Android.Runtime;
using Java.Interop;

namespace Java.Security
{
	/// <summary>java.security.PrivateKey (the client certificate's key).</summary>
	[Register ("java/security/PrivateKey", "", "Java.Security.IPrivateKeyInvoker")]
	public partial interface IPrivateKey : IJavaObject, IJavaPeerable
	{
	}

	[Register ("java/security/PrivateKey", DoNotGenerateAcw = true)]
	internal partial class IPrivateKeyInvoker : Java.Lang.Object, IPrivateKey
	{
		public IPrivateKeyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}

namespace Java.Security.Cert
{
	/// <summary>java.security.cert.Certificate (an entry of the client certificate chain).</summary>
	[Register ("java/security/cert/Certificate", DoNotGenerateAcw = true)]
	public abstract partial class Certificate : Java.Lang.Object
	{
		protected Certificate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("java/security/cert/Certificate", DoNotGenerateAcw = true)]
	internal partial class CertificateInvoker : Certificate
	{
		public CertificateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
