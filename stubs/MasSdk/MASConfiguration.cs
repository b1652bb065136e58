// Stand-in for the CA MAS Foundation Android SDK binding (Com.CA.Mas.Foundation, not served here): the loaded msso_config.json.
// The gateway address is the configuration's server (https://hostname:port[/prefix]); the app's own msso_config.json asset names it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;

namespace Com.CA.Mas.Foundation
{
    public class MASConfiguration : Java.Lang.Object
    {
        /// <summary>Endpoint keys the SDK resolves, mapped to their place in msso_config.json and the default path.</summary>
        private static readonly Dictionary<string, (string Section, string Key, string Default)> EndpointKeys = new()
        {
            ["msso.url.authorize"] = ("oauth", "authorization_endpoint_path", "/auth/oauth/v2/authorize"),
            ["msso.url.request_token"] = ("oauth", "token_endpoint_path", "/auth/oauth/v2/token"),
            ["msso.url.revoke"] = ("oauth", "token_revocation_endpoint_path", "/auth/oauth/v2/token/revoke"),
            ["msso.url.logout"] = ("oauth", "usersession_logout_endpoint_path", "/connect/session/logout"),
            ["msso.url.register_device"] = ("mag", "device_register_endpoint_path", "/connect/device/register"),
            ["msso.url.remove_device_x509"] = ("mag", "device_remove_endpoint_path", "/connect/device/remove"),
        };

        private readonly JsonObject _json;

        internal MASConfiguration(JsonObject json)
        {
            _json = json ?? new JsonObject();
            GatewayUrl = BuildGatewayUrl();
        }

        /// <summary>The configuration of the running SDK; null until MAS.Start has loaded one.</summary>
        public static MASConfiguration CurrentConfiguration { get; internal set; }

        public string GatewayHostName => Node("server", "hostname")?.GetValue<string>();
        public int GatewayPort => Node("server", "port") is JsonValue v && v.TryGetValue<int>(out var port) ? port : 443;
        public string GatewayPrefix => Node("server", "prefix")?.GetValue<string>();

        /// <summary>Base address requests are sent to; built from the server section, and settable (e.g. to a plain-http local gateway).</summary>
        public string GatewayUrl { get; set; }

        public string ClientId => FirstClientId?["client_id"]?.GetValue<string>();
        public string RedirectUri => FirstClientId?["redirect_uri"]?.GetValue<string>();
        public string Scope => FirstClientId?["scope"]?.GetValue<string>();

        /// <summary>The path of an SDK endpoint key (e.g. "msso.url.authorize"), from the config's system endpoints or the SDK default.</summary>
        public string GetEndpointPath(string key)
        {
            if (key is null || !EndpointKeys.TryGetValue(key, out var entry))
                return null;

            var path = Node(entry.Section, "system_endpoints", entry.Key)?.GetValue<string>() ?? entry.Default;
            var prefix = GatewayPrefix;
            return string.IsNullOrWhiteSpace(prefix) ? path : "/" + prefix.Trim('/') + path;
        }

        private JsonObject FirstClientId => (Node("oauth", "client", "client_ids") as JsonArray)?.OfType<JsonObject>().FirstOrDefault();

        private JsonNode Node(params string[] path)
        {
            JsonNode node = _json;
            foreach (var name in path)
            {
                node = (node as JsonObject)?[name];
                if (node is null)
                    return null;
            }
            return node;
        }

        private string BuildGatewayUrl()
        {
            if (string.IsNullOrWhiteSpace(GatewayHostName))
                return null;

            var url = $"https://{GatewayHostName}:{GatewayPort}";
            return string.IsNullOrWhiteSpace(GatewayPrefix) ? url : url + "/" + GatewayPrefix.Trim('/');
        }
    }
}
