/*
 * Newtonsoft.Json model of a configuration document with server and OAuth client sections; Raw is
 * skipped by the serializer.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Zaldenia.MAS.Foundation.BL;

public class MssoConfig
{
    [JsonProperty("server")]
    public Server Server { get; set; }

    [JsonProperty("oauth")]
    public OAuth OAuth { get; set; }

    [JsonIgnore]
    public string Raw { get; set; }

    public string GetUrl()
    {
        return string.Format("https://{0}:{1}", this.Server.Hostname, this.Server.Port);
    }
}

public class Server
{
    [JsonProperty("hostname")]
    public string Hostname { get; set; }

    [JsonProperty("port")]
    public int Port { get; set; }

    [JsonProperty("prefix")]
    public string Prefix { get; set; }

    [JsonProperty("server_certs")]
    public List<List<string>> ServerCerts { get; set; }
}

public class OAuth
{
    [JsonProperty("client")]
    public Client Client { get; set; }
}

public class Client
{
    [JsonProperty("client_ids")]
    public ClientId[] ClientIds { get; set; }
}

public class ClientId
{
    [JsonProperty("redirect_uri")]
    public string RedirectUrl { get; set; }
}
