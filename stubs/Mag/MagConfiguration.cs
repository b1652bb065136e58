// Stand-in for the Xamarin.Mag gateway SDK (MAG client; not in the tree): the client's gateway settings and the sign-in (OAuth) settings,
// both read from the app's mag_config*.json by the app.
namespace Xamarin.Mag
{
    public class MagConfiguration
    {
        public MagConfiguration(string clientId, string serverEndpoint, string organization, string anonymousScope, long clientCertificateRenewInterval)
        {
            ClientId = clientId;
            ServerEndpoint = serverEndpoint;
            Organization = organization;
            AnonymousScope = anonymousScope;
            ClientCertificateRenewInterval = clientCertificateRenewInterval;
        }

        public string ClientId { get; }

        /// <summary>
        /// Base address of the gateway (scheme, host, optional port and path); request endpoints are appended to it.
        /// </summary>
        public string ServerEndpoint { get; }

        public string Organization { get; }

        public string AnonymousScope { get; }

        public long ClientCertificateRenewInterval { get; }
    }

    public class AuthorizationConfiguration
    {
        public AuthorizationConfiguration(string scope, string authorizationEndpoint, string callbackEndpoint)
        {
            Scope = scope;
            AuthorizationEndpoint = authorizationEndpoint;
            CallbackEndpoint = callbackEndpoint;
        }

        public string Scope { get; }

        /// <summary>
        /// The sign-in page; absolute, or relative to the gateway's ServerEndpoint.
        /// </summary>
        public string AuthorizationEndpoint { get; }

        /// <summary>
        /// Where the sign-in page sends the user back to (the app's redirect URI).
        /// </summary>
        public string CallbackEndpoint { get; }
    }
}
