// Stand-in for the Xamarin.Mag gateway SDK (MAG client; not in the tree): the network engine (System.Net.Http instead of OkHttp) with its
// builder: timeout, certificate pinning for the gateway host, the client certificate for mutual TLS, and the anonymous and authenticated
// HTTP clients of a MagClient.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace Xamarin.Mag
{
    /// <summary>
    /// Marks the app's network logger. On Android it is an OkHttp logger (the Mag.OkHttp binding), which this engine doesn't run,
    /// so the logger is kept but not called.
    /// </summary>
    public interface INetworkLogger
    {
    }

    public class NetworkEngineBuilder
    {
        private readonly ClientCertificateManager _clientCertificateManager;
        private readonly Dictionary<string, string[]> _pins = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);
        private TimeSpan _timeout = TimeSpan.FromSeconds(100);
        private INetworkLogger _logger;

        public NetworkEngineBuilder(ClientCertificateManager clientCertificateManager)
        {
            _clientCertificateManager = clientCertificateManager;
        }

        /// <summary>
        /// Pins the gateway host: a TLS connection to it is accepted only when a certificate of its chain matches one of the pins.
        /// A pin is either "sha256/" plus the base64 SHA-256 of the certificate's public key, or a base64 certificate. Without pins
        /// (or without a host) nothing is pinned and the normal certificate checks alone apply.
        /// </summary>
        /// <param name="host">Host, optionally followed by a port and path ("gateway.example:8443/mag"): only the host name counts.</param>
        public NetworkEngineBuilder EnablePinning(string host, string[] pins)
        {
            var hostName = HostName(host);
            var usable = pins?.Where(p => !string.IsNullOrWhiteSpace(p)).Select(p => p.Trim()).ToArray() ?? Array.Empty<string>();
            if (!string.IsNullOrEmpty(hostName) && usable.Length > 0)
                _pins[hostName] = usable;

            return this;
        }

        public NetworkEngineBuilder SetTimeOut(int seconds)
        {
            if (seconds > 0)
                _timeout = TimeSpan.FromSeconds(seconds);

            return this;
        }

        public NetworkEngineBuilder SetLogger(INetworkLogger logger)
        {
            _logger = logger;
            return this;
        }

        public NetworkEngine Build() => new NetworkEngine(_clientCertificateManager, new Dictionary<string, string[]>(_pins, StringComparer.OrdinalIgnoreCase), _timeout, _logger);

        private static string HostName(string host)
        {
            if (string.IsNullOrWhiteSpace(host))
                return null;

            var value = host.Trim();
            var scheme = value.IndexOf("://", StringComparison.Ordinal);
            if (scheme >= 0)
                value = value.Substring(scheme + 3);

            var end = value.IndexOfAny(new[] { '/', ':', '?', '#' });
            return end >= 0 ? value.Substring(0, end) : value;
        }
    }

    public class NetworkEngine
    {
        private readonly ClientCertificateManager _clientCertificateManager;
        private readonly Dictionary<string, string[]> _pins;

        internal NetworkEngine(ClientCertificateManager clientCertificateManager, Dictionary<string, string[]> pins, TimeSpan timeout, INetworkLogger logger)
        {
            _clientCertificateManager = clientCertificateManager;
            _pins = pins;
            Logger = logger;

            var handler = new SocketsHttpHandler();
            handler.SslOptions.RemoteCertificateValidationCallback = ValidateServerCertificate;
            handler.SslOptions.LocalCertificateSelectionCallback = SelectClientCertificate;
            HttpClient = new HttpClient(handler) { Timeout = timeout };
        }

        internal INetworkLogger Logger { get; }

        internal HttpClient HttpClient { get; }

        /// <summary>
        /// Client for the calls made before sign-in.
        /// </summary>
        public MagHttpClient GetAnonymousHttpClient(MagClient client) => new MagHttpClient(this, client ?? throw new ArgumentNullException(nameof(client)), false);

        /// <summary>
        /// Client for the calls of a signed-in user; it refuses to send while the MagClient isn't Authenticated.
        /// </summary>
        public MagHttpClient GetAuthenticatedHttpClient(MagClient client) => new MagHttpClient(this, client ?? throw new ArgumentNullException(nameof(client)), true);

        private X509Certificate SelectClientCertificate(object sender, string targetHost, X509CertificateCollection localCertificates, X509Certificate remoteCertificate, string[] acceptableIssuers)
            => _clientCertificateManager?.ClientCertificate;

        private bool ValidateServerCertificate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors errors)
        {
            if (errors != SslPolicyErrors.None || certificate == null)
                return false;

            var host = (sender as SslStream)?.TargetHostName;
            if (host == null || !_pins.TryGetValue(host, out var pins))
                return true;

            var certificates = new List<X509Certificate2> { certificate as X509Certificate2 ?? new X509Certificate2(certificate) };
            if (chain != null)
                certificates.AddRange(chain.ChainElements.Select(e => e.Certificate));

            return certificates.Any(c => pins.Any(p => Matches(c, p)));
        }

        private static bool Matches(X509Certificate2 certificate, string pin)
        {
            var keyHash = Convert.ToBase64String(SHA256.HashData(certificate.PublicKey.ExportSubjectPublicKeyInfo()));
            if (pin.StartsWith("sha256/", StringComparison.OrdinalIgnoreCase))
                return string.Equals(pin.Substring(7), keyHash, StringComparison.Ordinal);

            try
            {
                var bytes = Convert.FromBase64String(pin);
                if (bytes.Length == 32)
                    return string.Equals(pin, keyHash, StringComparison.Ordinal);

                using var pinned = X509CertificateLoader.LoadCertificate(bytes);
                return pinned.PublicKey.ExportSubjectPublicKeyInfo().AsSpan().SequenceEqual(certificate.PublicKey.ExportSubjectPublicKeyInfo());
            }
            catch (Exception ex) when (ex is FormatException || ex is CryptographicException)
            {
                return false;
            }
        }
    }
}
