// Stand-in for the Xamarin.Mag gateway SDK (MAG client; not in the tree): keeper of the client certificate the network engine shows the
// gateway (mutual TLS). The real SDK gets it from the gateway's device registration, a sign-in service not present here, so it holds one
// only when one is stored in it.
using System.Security.Cryptography.X509Certificates;

namespace Xamarin.Mag
{
    public class ClientCertificateManager
    {
        private readonly object _gate = new object();
        private X509Certificate2 _clientCertificate;

        public bool HasClientCertificate => ClientCertificate != null;

        /// <summary>
        /// The certificate (with its private key) shown to the gateway, or null.
        /// </summary>
        public X509Certificate2 ClientCertificate
        {
            get
            {
                lock (_gate)
                    return _clientCertificate;
            }
        }

        public void StoreClientCertificate(X509Certificate2 certificate)
        {
            lock (_gate)
                _clientCertificate = certificate;
        }
    }
}
