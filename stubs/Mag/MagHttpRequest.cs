// Stand-in for the Xamarin.Mag gateway SDK (MAG client; not in the tree): a request to the gateway, its endpoint relative to the
// configured ServerEndpoint, and its JSON body (written with Newtonsoft.Json) or form body (the sign-in's token exchange).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Newtonsoft.Json;

namespace Xamarin.Mag
{
    public class MagHttpRequest
    {
        public MagHttpRequest(string endpoint)
        {
            Endpoint = endpoint;
        }

        /// <summary>
        /// Path (and query) below the gateway's ServerEndpoint, e.g. "connect/v1/idpselection?timeout=30".
        /// </summary>
        public string Endpoint { get; set; }

        /// <summary>
        /// GET unless set.
        /// </summary>
        public HttpMethod HttpMethod { get; set; } = HttpMethod.Get;

        /// <summary>
        /// Extra request headers, sent as given.
        /// </summary>
        public Dictionary<string, string> Headers { get; set; } = new Dictionary<string, string>();

        public MagHttpBody Body { get; set; }
    }

    public abstract class MagHttpBody
    {
        public abstract string ContentType { get; }

        public abstract byte[] GetBytes();
    }

    /// <summary>
    /// A JSON body; without content (or with null) it is the empty object "{}".
    /// </summary>
    public class MagHttpJsonBody : MagHttpBody
    {
        public MagHttpJsonBody(object content = null)
        {
            Content = content;
        }

        internal object Content { get; }

        public override string ContentType => "application/json";

        internal string GetJson() => Content == null ? "{}" : JsonConvert.SerializeObject(Content);

        public override byte[] GetBytes() => Encoding.UTF8.GetBytes(GetJson());
    }

    public class MagHttpJsonBody<T> : MagHttpJsonBody
    {
        public MagHttpJsonBody(T content)
            : base(content)
        {
        }
    }

    /// <summary>
    /// A form body (application/x-www-form-urlencoded), as the OAuth token endpoint takes it.
    /// </summary>
    internal class MagHttpFormBody : MagHttpBody
    {
        private readonly Dictionary<string, string> _fields;

        internal MagHttpFormBody(Dictionary<string, string> fields)
        {
            _fields = fields;
        }

        public override string ContentType => "application/x-www-form-urlencoded";

        public override byte[] GetBytes() => Encoding.UTF8.GetBytes(string.Join("&", _fields.Select(f => Uri.EscapeDataString(f.Key) + "=" + Uri.EscapeDataString(f.Value ?? string.Empty))));
    }
}
