// Stand-in for the Xamarin.Mag gateway SDK (MAG client; not in the tree): the sign-in providers, OAuth authorization code (browser) and
// SAML artifact (DigiD app, "app2app"). They build the sign-in address from the app's configuration and exchange what the sign-in sends back
// (a code, an artifact) at the gateway's token endpoint (TokenEndpoint.Path below its ServerEndpoint) for an authorization; a refused or
// unanswered exchange fails with MagAuthorizationException.
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Threading.Tasks;
using Newtonsoft.Json;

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
        /// Checks what the sign-in page sent back (the state must be the one of InitiateAuthorization), then exchanges the code at the
        /// gateway's token endpoint.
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

            return await TokenEndpoint.Exchange(Client, new Dictionary<string, string>
            {
                ["grant_type"] = "authorization_code",
                ["code"] = code,
                ["redirect_uri"] = Configuration.CallbackEndpoint ?? string.Empty,
                ["client_id"] = Client.MagConfiguration.ClientId ?? string.Empty,
            }).ConfigureAwait(false);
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
        /// Exchanges the SAML artifact the ID app sent back at the gateway's token endpoint.
        /// </summary>
        public async Task<Authorization> RequestAuthorization(string samlArt, string relayState)
        {
            if (string.IsNullOrWhiteSpace(samlArt))
                throw new ArgumentNullException(nameof(samlArt));

            return await TokenEndpoint.Exchange(Client, new Dictionary<string, string>
            {
                ["grant_type"] = "saml_artifact",
                ["SAMLart"] = samlArt,
                ["RelayState"] = relayState ?? string.Empty,
                ["flow"] = Flow ?? string.Empty,
                ["client_id"] = Client.MagConfiguration.ClientId ?? string.Empty,
            }).ConfigureAwait(false);
        }
    }

    /// <summary>
    /// The gateway's OAuth token endpoint: a form POST on the anonymous client that answers an access token.
    /// </summary>
    internal static class TokenEndpoint
    {
        internal const string Path = "auth/oauth/v2/token";

        internal static async Task<Authorization> Exchange(MagClient client, Dictionary<string, string> form)
        {
            var request = new MagHttpRequest(Path) { HttpMethod = HttpMethod.Post, Body = new MagHttpFormBody(form) };
            MagHttpJsonResponse<TokenAnswer> answer;
            try
            {
                answer = await client.NetworkEngine.GetAnonymousHttpClient(client).Invoke<MagHttpJsonResponse<TokenAnswer>>(request).ConfigureAwait(false);
            }
            catch (MagHttpInvokeException ex)
            {
                throw new MagAuthorizationException("The sign-in service did not answer: " + ex.Message);
            }

            var token = answer.GetBody()?.AccessToken;
            if (!answer.IsSuccessStatusCode || string.IsNullOrWhiteSpace(token))
                throw new MagAuthorizationException($"The sign-in service refused the exchange ({answer.StatusCode}): {answer.GetStringBody()}");

            return new Authorization(token);
        }

        internal class TokenAnswer
        {
            [JsonProperty("access_token")]
            public string AccessToken { get; set; }
        }
    }
}
