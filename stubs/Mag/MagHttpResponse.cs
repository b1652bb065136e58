// Stand-in for the Xamarin.Mag gateway SDK (MAG client; not in the tree): what the gateway answered: status code, headers, raw body;
// MagHttpJsonResponse<T> reads the body as JSON with Newtonsoft.Json.
using System;
using System.Collections.Generic;
using System.Text;
using Newtonsoft.Json;

namespace Xamarin.Mag
{
    public class MagHttpResponse
    {
        public int StatusCode { get; set; }

        public bool IsSuccessStatusCode => StatusCode >= 200 && StatusCode <= 299;

        /// <summary>
        /// The address the request went to.
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// Response headers by name (any case); a header sent more than once has its values joined with ", ".
        /// </summary>
        public Dictionary<string, string> Headers { get; set; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public byte[] Body { get; set; }

        /// <summary>
        /// The body as UTF-8 text; null when there is none.
        /// </summary>
        public string GetStringBody() => Body == null ? null : Encoding.UTF8.GetString(Body);
    }

    public class MagHttpJsonResponse<T> : MagHttpResponse
    {
        /// <summary>
        /// The body read as JSON; default when the body is empty or isn't JSON of that shape.
        /// </summary>
        public T GetBody()
        {
            var json = GetStringBody();
            if (string.IsNullOrWhiteSpace(json))
                return default;

            try
            {
                return JsonConvert.DeserializeObject<T>(json);
            }
            catch (JsonException)
            {
                return default;
            }
        }
    }
}
