// Stand-in for the Xamarin.Mag gateway SDK (MAG client; not in the tree): the sign-in providers, OAuth authorization code (browser) and
// SAML artifact (DigiD app, "app2app"). They build the sign-in address from the app's configuration, but exchanging a code or artifact for an
// authorization is the gateway's sign-in service, which isn't here: that step always fails with MagAuthorizationException.
using System;
using System.Security.Cryptography;
using System.Threading.Tasks;

namespace Xamarin.Mag
{
    public class MagAuthorizationException : Exception
    {
        public MagAuthorizationException(string message)
            : base(message)
        {
        }
    }

    public class CodeBasedAuthorizationProvider
    {
        private readonly object _gate = new object();
        private string _pendingState;

        public CodeBasedAuthorizationProvider(MagClient client, AuthorizationConfiguration configuration)
        {
            Client = client ?? throw new ArgumentNullException(nameof(client));
            Configuration = configuration ?? throw new ArgumentNullException(nameof(configuration));
        }

        private MagClient Client { get; }

        private AuthorizationConfiguration Configuration { get; }

        /// <summary>
        /// The sign-in page address to open in the browser: the configured AuthorizationEndpoint with response_type=code, client_id,
        /// scope, redirect_uri and a fresh random state.
        /// </summary>
        public Task<string> InitiateAuthorization()
        {
            var endpoint = Configuration.AuthorizationEndpoint?.Trim();
            if (string.IsNullOrEmpty(endpoint))
                throw new MagAuthorizationException("The authorization configuration has no AuthorizationEndpoint");

            if (!Uri.TryCreate(endpoint, UriKind.Absolute, out _))
            {
                var server = Client.MagConfiguration.ServerEndpoint?.Trim();
                if (string.IsNullOrEmpty(server))
                    throw new MagAuthorizationException("The MAG configuration has no ServerEndpoint to place the AuthorizationEndpoint under");

                if (!server.Contains("://", StringComparison.Ordinal))
                    server = "https://" + server;

                endpoint = server.TrimEnd('/') + "/" + endpoint.TrimStart('/');
            }

            var state = Convert.ToHexString(RandomNumberGenerator.GetBytes(16)).ToLowerInvariant();
            lock (_gate)
                _pendingState = state;

            var separator = endpoint.Contains('?') ? "&" : "?";
            var url = endpoint + separator +
                      "response_type=code" +
                      "&client_id=" + Uri.EscapeDataString(Client.MagConfiguration.ClientId ?? string.Empty) +
                      "&scope=" + Uri.EscapeDataString(Configuration.Scope ?? string.Empty) +
                      "&redirect_uri=" + Uri.EscapeDataString(Configuration.CallbackEndpoint ?? string.Empty) +
                      "&state=" + state;

            return Task.FromResult(url);
        }

        /// <summary>
        /// Checks what the sign-in page sent back (the state must be the one of InitiateAuthorization), then fails: there is no
        /// sign-in service here to exchange the code.
        /// </summary>
        public async Task<Authorization> RequestAuthorization(string code, string state)
        {
            if (string.IsNullOrWhiteSpace(code))
                throw new ArgumentNullException(nameof(code));
            if (string.IsNullOrWhiteSpace(state))
                throw new ArgumentNullException(nameof(state));

            lock (_gate)
            {
                if (_pendingState == null || !string.Equals(_pendingState, state, StringComparison.Ordinal))
                    throw new MagAuthorizationException("The state sent back doesn't match the sign-in that was started");

                _pendingState = null;
            }

            throw new MagAuthorizationException("No sign-in service: the authorization code can't be exchanged here, so nobody is signed in");
        }
    }

    public class SamlArtAuthorizationProvider
    {
        public SamlArtAuthorizationProvider(MagClient client, string flow)
        {
            Client = client ?? throw new ArgumentNullException(nameof(client));
            Flow = flow;
        }

        private MagClient Client { get; }

        /// <summary>
        /// The sign-in flow the artifact comes from, e.g. "app2app".
        /// </summary>
        private string Flow { get; }

        /// <summary>
        /// Fails: there is no sign-in service here to exchange the SAML artifact.
        /// </summary>
        public async Task<Authorization> RequestAuthorization(string samlArt, string relayState)
        {
            if (string.IsNullOrWhiteSpace(samlArt))
                throw new ArgumentNullException(nameof(samlArt));

            throw new MagAuthorizationException("No sign-in service: the SAML artifact can't be exchanged here, so nobody is signed in");
        }
    }
}
