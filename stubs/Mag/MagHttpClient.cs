// Stand-in for the Xamarin.Mag gateway SDK (MAG client; not in the tree): sends a MagHttpRequest to the gateway named by the MagClient's
// configuration (ServerEndpoint + request endpoint) with System.Net.Http, and hands back status code, headers and body.
using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace Xamarin.Mag
{
    public class MagHttpClient
    {
        private readonly NetworkEngine _engine;
        private readonly MagClient _client;
        private readonly bool _authenticated;

        internal MagHttpClient(NetworkEngine engine, MagClient client, bool authenticated)
        {
            _engine = engine;
            _client = client;
            _authenticated = authenticated;
        }

        /// <summary>
        /// For a test's own client that answers without a gateway.
        /// </summary>
        protected MagHttpClient()
        {
        }

        /// <summary>
        /// Sends the request and reads the whole answer, whatever its status code. Throws MagHttpInvokeException when no answer
        /// comes (no connection, timeout, failed certificate check) or, on the authenticated client, when nobody is signed in.
        /// </summary>
        public virtual async Task<T> Invoke<T>(MagHttpRequest request)
            where T : MagHttpResponse, new()
        {
            if (request == null)
                throw new ArgumentNullException(nameof(request));

            var url = BuildUrl(request);
            var endpoint = url.PathAndQuery;

            if (_authenticated && _client.CurrentMagState != MagState.Authenticated)
                throw new MagHttpInvokeException($"Not signed in (MAG state {_client.CurrentMagState}): the authenticated client can't send {endpoint}", endpoint);

            using var message = new HttpRequestMessage(ToHttpMethod(request.HttpMethod), url);

            if (request.Body != null)
            {
                var content = new ByteArrayContent(request.Body.GetBytes());
                content.Headers.ContentType = new MediaTypeHeaderValue(request.Body.ContentType) { CharSet = "utf-8" };
                message.Content = content;
            }

            message.Headers.Accept.ParseAdd("application/json");
            if (_authenticated && !string.IsNullOrEmpty(_client.Authorization?.AccessToken))
                message.Headers.Authorization = new AuthenticationHeaderValue("Bearer", _client.Authorization.AccessToken);

            foreach (var header in request.Headers ?? new System.Collections.Generic.Dictionary<string, string>())
            {
                if (!message.Headers.TryAddWithoutValidation(header.Key, header.Value))
                    message.Content?.Headers.TryAddWithoutValidation(header.Key, header.Value);
            }

            try
            {
                using var answer = await _engine.HttpClient.SendAsync(message).ConfigureAwait(false);
                var response = new T
                {
                    StatusCode = (int)answer.StatusCode,
                    Url = url.ToString(),
                    Body = await answer.Content.ReadAsByteArrayAsync().ConfigureAwait(false),
                };

                foreach (var header in answer.Headers.Concat(answer.Content.Headers))
                    response.Headers[header.Key] = string.Join(", ", header.Value);

                return response;
            }
            catch (TaskCanceledException ex)
            {
                throw new MagHttpInvokeException($"Timed out: {request.HttpMethod} {endpoint}", endpoint, ex);
            }
            catch (HttpRequestException ex)
            {
                throw new MagHttpInvokeException($"No answer from the gateway: {request.HttpMethod} {endpoint}: {ex.Message}", endpoint, ex);
            }
        }

        private Uri BuildUrl(MagHttpRequest request)
        {
            var serverEndpoint = _client.MagConfiguration?.ServerEndpoint;
            if (string.IsNullOrWhiteSpace(serverEndpoint))
                throw new MagHttpInvokeException("The MAG configuration has no ServerEndpoint", request.Endpoint);

            serverEndpoint = serverEndpoint.Trim();
            if (!serverEndpoint.Contains("://", StringComparison.Ordinal))
                serverEndpoint = "https://" + serverEndpoint;

            var endpoint = request.Endpoint?.Trim() ?? string.Empty;
            if (Uri.TryCreate(endpoint, UriKind.Absolute, out var absolute) && (absolute.Scheme == Uri.UriSchemeHttp || absolute.Scheme == Uri.UriSchemeHttps))
                return absolute;

            if (!Uri.TryCreate(serverEndpoint.TrimEnd('/') + "/" + endpoint.TrimStart('/'), UriKind.Absolute, out var url))
                throw new MagHttpInvokeException($"Not a valid address: {serverEndpoint} + {endpoint}", endpoint);

            return url;
        }

        private static System.Net.Http.HttpMethod ToHttpMethod(HttpMethod method)
        {
            switch (method)
            {
                case HttpMethod.Post:
                    return System.Net.Http.HttpMethod.Post;
                case HttpMethod.Put:
                    return System.Net.Http.HttpMethod.Put;
                case HttpMethod.Delete:
                    return System.Net.Http.HttpMethod.Delete;
                case HttpMethod.Patch:
                    return System.Net.Http.HttpMethod.Patch;
                default:
                    return System.Net.Http.HttpMethod.Get;
            }
        }
    }
}
