using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using Genesys.Bayeux.Client;
using Zaldenia.Core.Bayeux.Attributes;
using Zaldenia.Core.Bayeux.BL.Contracts;
using Zaldenia.Core.Common;
using Zaldenia.Core.Module;

namespace Zaldenia.Core.Bayeux.BL.Contracts
{
    /// <summary>
    /// Data the app publishes on a Bayeux channel (serialised as JSON).
    /// </summary>
    public interface IBayeuxRequestData
    {
    }
}

namespace Zaldenia.Core.Bayeux.Attributes
{
    /// <summary>
    /// Bayeux (live chat) settings; the app puts the (derived) attribute on a class of its
    /// assemblies, usually the module that loads <see cref="Bayeux"/>.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public class BayeuxConfigurationAttribute : Attribute
    {
        /// <summary>
        /// The endpoint, when it does not change.
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// Gives the endpoint each time a connection starts; wins over <see cref="Url"/>.
        /// </summary>
        public Func<string> UrlFunc { get; set; }

        /// <summary>
        /// Gives the client certificate (with <see cref="UseCertificate"/>).
        /// </summary>
        public Func<Task<X509Certificate2>> CertificateFunc { get; set; }

        /// <summary>
        /// Connect with the client certificate of <see cref="CertificateFunc"/>.
        /// </summary>
        public virtual bool UseCertificate => false;

        public string GetUrl() => UrlFunc?.Invoke() ?? Url;
    }
}

namespace Zaldenia.Core.Bayeux
{
    /// <summary>
    /// Module for a Bayeux (CometD) connection, as used by the live chat. One connection at a time,
    /// reached through the static members; its events are passed on through the static events.
    /// </summary>
    public class Bayeux : BaseModule
    {
        private static readonly SemaphoreSlim Sync = new(1, 1);
        private static BayeuxClient _client;

        public static BayeuxConfigurationAttribute Configuration { get; private set; }

        public static event EventHandler<BayeuxClient.ConnectionStateChangedArgs> ConnectionStateChanged;

        public static event EventHandler<BayeuxClient.EventReceivedArgs> EventReceived;

        public static bool IsConnected => _client?.CurrentConnectionState == BayeuxClient.ConnectionState.Connected;

        public static BayeuxClient.ConnectionState ConnectionState => _client?.CurrentConnectionState ?? BayeuxClient.ConnectionState.Disconnected;

        public override async Task<bool> TryLoad(Assembly coreAssembly)
        {
            if (!await base.TryLoad(coreAssembly).ConfigureAwait(false))
                return false;

            var configuration = ConfigurationLocator.Find<BayeuxConfigurationAttribute>(coreAssembly);
            if (configuration == null)
            {
                Debug($"[{nameof(Bayeux)}] - No {nameof(BayeuxConfigurationAttribute)} found");
                return false;
            }

            Configuration = configuration;
            return true;
        }

        public override async Task<bool> TryUnload()
        {
            await Stop().ConfigureAwait(false);
            return await base.TryUnload().ConfigureAwait(false);
        }

        /// <summary>
        /// True when no certificate is needed, or the configured one is there and within its dates.
        /// </summary>
        public static async Task<bool> CertificateValid()
        {
            var configuration = CheckConfiguration();
            if (!configuration.UseCertificate)
                return true;

            var certificate = await GetCertificate(configuration).ConfigureAwait(false);
            var now = DateTime.Now;
            return certificate != null && certificate.NotBefore <= now && now <= certificate.NotAfter;
        }

        /// <summary>
        /// Connects to the configured endpoint (nothing happens when already started).
        /// </summary>
        public static async Task Start(CancellationToken cancellationToken = default)
        {
            var configuration = CheckConfiguration();

            await Sync.WaitAsync(cancellationToken).ConfigureAwait(false);
            try
            {
                if (_client != null)
                    return;

                var url = configuration.GetUrl();
                if (string.IsNullOrWhiteSpace(url) || !Uri.TryCreate(url, UriKind.Absolute, out var endpoint))
                    throw new InvalidOperationException($"[{nameof(Bayeux)}] - No valid url: '{url}'");

                var handler = new HttpClientHandler();
                if (configuration.UseCertificate)
                {
                    var certificate = await GetCertificate(configuration).ConfigureAwait(false)
                                      ?? throw new InvalidOperationException($"[{nameof(Bayeux)}] - No client certificate");
                    handler.ClientCertificateOptions = ClientCertificateOption.Manual;
                    handler.ClientCertificates.Add(certificate);
                }

                var client = new BayeuxClient(endpoint, new HttpClient(handler));
                client.ConnectionStateChanged += OnConnectionStateChanged;
                client.EventReceived += OnEventReceived;
                _client = client;

                try
                {
                    await client.Start(cancellationToken).ConfigureAwait(false);
                }
                catch
                {
                    Detach(client);
                    _client = null;
                    throw;
                }
            }
            finally
            {
                Sync.Release();
            }
        }

        /// <summary>
        /// Disconnects (nothing happens when not started).
        /// </summary>
        public static async Task Stop(CancellationToken cancellationToken = default)
        {
            await Sync.WaitAsync(cancellationToken).ConfigureAwait(false);
            try
            {
                var client = _client;
                if (client == null)
                    return;

                try
                {
                    await client.Stop(cancellationToken).ConfigureAwait(false);
                }
                finally
                {
                    Detach(client);
                    _client = null;
                }
            }
            finally
            {
                Sync.Release();
            }
        }

        // A client not started faults the returned task (the callers continue on it), not the call.
        public static async Task Subscribe(string channel, CancellationToken cancellationToken = default) =>
            await CheckClient().Subscribe(channel, cancellationToken).ConfigureAwait(false);

        public static async Task Unsubscribe(string channel, CancellationToken cancellationToken = default) =>
            await CheckClient().Unsubscribe(channel, cancellationToken).ConfigureAwait(false);

        /// <summary>
        /// Publishes <paramref name="data"/> on <paramref name="channel"/>.
        /// </summary>
        public static async Task Send(string channel, IBayeuxRequestData data, CancellationToken cancellationToken = default) =>
            await CheckClient().Publish(channel, data, cancellationToken).ConfigureAwait(false);

        private static BayeuxConfigurationAttribute CheckConfiguration() =>
            Configuration ?? throw new InvalidOperationException($"[{nameof(Bayeux)}] - Not loaded...");

        private static BayeuxClient CheckClient() =>
            _client ?? throw new InvalidOperationException($"[{nameof(Bayeux)}] - Not started...");

        private static async Task<X509Certificate2> GetCertificate(BayeuxConfigurationAttribute configuration)
        {
            if (configuration.CertificateFunc == null)
                return null;

            return await configuration.CertificateFunc().ConfigureAwait(false);
        }

        private static void Detach(BayeuxClient client)
        {
            client.ConnectionStateChanged -= OnConnectionStateChanged;
            client.EventReceived -= OnEventReceived;
            client.Dispose();
        }

        private static void OnConnectionStateChanged(object sender, BayeuxClient.ConnectionStateChangedArgs args) =>
            ConnectionStateChanged?.Invoke(sender, args);

        private static void OnEventReceived(object sender, BayeuxClient.EventReceivedArgs args) =>
            EventReceived?.Invoke(sender, args);
    }
}
