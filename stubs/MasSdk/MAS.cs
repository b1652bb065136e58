// Stand-in for the CA MAS Foundation Android SDK binding (Com.CA.Mas.Foundation.MAS, not served here): start/stop with an msso_config.json,
// the SDK state, grant flow and browser-based sign-in switches, and sending requests. Requests really go out (System.Net.Http) to the
// gateway of the loaded configuration; a request that is not public carries the signed-in user's access token (or, for the client
// credentials flow, the token the sign-in service grants the app), and without one it fails as the real SDK does when nobody is logged in.
using System.IO;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Android.Content;
using CA.Mas.StandIn;

namespace Com.CA.Mas.Foundation
{
    public class MAS : Java.Lang.Object
    {
        public const int StateNotConfigured = 1;
        public const int StateNotInitialized = 2;
        public const int StateStarted = 3;
        public const int StateStopped = 4;

        public const int GrantFlowClientCredentials = 1;
        public const int GrantFlowPassword = 2;

        internal const string DefaultConfigFileName = "msso_config.json";

        private static readonly HttpClient Http = new() { Timeout = TimeSpan.FromSeconds(60) };
        private static readonly object Gate = new();
        private static int _state;
        private static IMASConnectionListener _connectionListener;

        /// <summary>The grant flow used when a request names none.</summary>
        public static int GrantFlow { get; private set; } = GrantFlowPassword;
        public static bool IsBrowserBasedAuthenticationEnabled { get; private set; }
        public static bool IsDebugEnabled { get; private set; }

        /// <summary>Starts with the last configuration used, or msso_config.json from the app's assets the first time.</summary>
        public static void Start(Context context) => Start(context, false);

        /// <summary>With <paramref name="shouldUseDefault"/>, msso_config.json from the assets is loaded again; otherwise the last one is kept.</summary>
        public static void Start(Context context, bool shouldUseDefault)
        {
            if (shouldUseDefault || MASConfiguration.CurrentConfiguration is null)
                LoadDefaultConfiguration(context);
            SetStarted();
        }

        public static void Start(Context context, Org.Json.JSONObject jsonConfiguration)
        {
            if (jsonConfiguration is null)
                throw new ArgumentNullException(nameof(jsonConfiguration));
            MASConfiguration.CurrentConfiguration = new MASConfiguration(JsonNode.Parse(jsonConfiguration.ToString()) as JsonObject);
            SetStarted();
        }

        public static void Stop()
        {
            lock (Gate)
            {
                if (_state == StateStarted)
                    _state = StateStopped;
            }
            Log("MAS stopped");
        }

        public static int GetState(Context context)
        {
            lock (Gate)
            {
                if (_state != 0)
                    return _state;
            }
            if (MASConfiguration.CurrentConfiguration is not null)
                return StateNotInitialized;

            // Not started yet: configured if the app ships a default configuration.
            try
            {
                using var stream = AssetsOf(context).Open(DefaultConfigFileName);
                return StateNotInitialized;
            }
            catch (Exception)
            {
                return StateNotConfigured;
            }
        }

        public static void SetGrantFlow(int grantFlow)
        {
            if (grantFlow != GrantFlowClientCredentials && grantFlow != GrantFlowPassword)
                throw new ArgumentOutOfRangeException(nameof(grantFlow), grantFlow, "Unknown grant flow");
            GrantFlow = grantFlow;
        }

        public static void EnableBrowserBasedAuthentication() => IsBrowserBasedAuthenticationEnabled = true;

        /// <summary>Null removes the listener.</summary>
        public static void SetConnectionListener(IMASConnectionListener listener) => _connectionListener = listener;

        public static void Debug() => IsDebugEnabled = true;

        public static Task<IMASResponse> InvokeAsync(IMASRequest request)
        {
            if (request is null)
                throw new ArgumentNullException(nameof(request));
            return SendAsync(request, request.Method, () => request.Body is null
                ? null
                : new ByteArrayContent(request.Body.Content) { Headers = { ContentType = MediaTypeHeaderValue.Parse(request.Body.ContentType) } });
        }

        /// <summary>Posts <paramref name="multiPart"/> as multipart/form-data to the request's endpoint, whatever method the request names.</summary>
        public static async Task<IMASResponse> PostMultiPartFormAsync(IMASRequest request, MultiPart multiPart, IMASProgressListener progressListener)
        {
            if (request is null)
                throw new ArgumentNullException(nameof(request));

            // In this stub, progress is reported only as "0" before the form is sent and "100"
            // after the response arrives. The SDK instead reports the upload's percentage as the
            // form is written.
            progressListener?.OnProgress("0");
            try
            {
                var response = await SendAsync(request, "POST", () =>
                {
                    var form = new MultipartFormDataContent();
                    foreach (var field in multiPart?.FormFields ?? new Dictionary<string, string>())
                        form.Add(new StringContent(field.Value ?? ""), field.Key);
                    foreach (var file in multiPart?.FileParts ?? new List<MASFileObject>())
                    {
                        var content = new ByteArrayContent(file.GetFileBytes());
                        if (!string.IsNullOrWhiteSpace(file.FileType))
                            content.Headers.ContentType = MediaTypeHeaderValue.Parse(file.FileType);
                        form.Add(content, file.FieldName ?? "file", file.FileName ?? "file");
                    }
                    return form;
                });
                progressListener?.OnProgress("100");
                progressListener?.OnComplete();
                return response;
            }
            catch (MASException ex)
            {
                progressListener?.OnError(new Com.CA.Mas.Core.Error.MAGError(ex.Message, ex));
                throw;
            }
        }

        internal static bool IsStarted
        {
            get { lock (Gate) return _state == StateStarted; }
        }

        internal static void Log(string message)
        {
            if (IsDebugEnabled)
                System.Diagnostics.Debug.WriteLine("[MAS] " + message);
        }

        private static void SetStarted()
        {
            lock (Gate)
                _state = StateStarted;
            Log("MAS started for " + MASConfiguration.CurrentConfiguration?.GatewayUrl);
        }

        private static void LoadDefaultConfiguration(Context context)
        {
            string json;
            try
            {
                using var reader = new StreamReader(AssetsOf(context).Open(DefaultConfigFileName));
                json = reader.ReadToEnd();
            }
            catch (Exception ex)
            {
                throw new MASException($"No {DefaultConfigFileName} in the app's assets", new Java.Lang.Exception(ex.Message));
            }
            MASConfiguration.CurrentConfiguration = new MASConfiguration(JsonNode.Parse(json) as JsonObject);
        }

        private static Android.Content.Res.AssetManager AssetsOf(Context context) =>
            (context ?? Android.App.Application.Context)?.Assets ?? Android.App.Application.Context?.Assets
            ?? throw new MASException("No context to read assets from");

        private static async Task<IMASResponse> SendAsync(IMASRequest request, string method, Func<HttpContent> content)
        {
            if (!IsStarted)
                throw new MASException("MAS is not started");

            var url = ResolveUrl(request.Url);
            var token = request.IsPublic ? null : AccessTokenFor(request);

            using var message = new HttpRequestMessage(new HttpMethod(method), url);
            foreach (var header in request.Headers)
                message.Headers.TryAddWithoutValidation(header.Key, header.Value);
            if (token is not null)
                message.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
            var magIdentifier = Com.CA.Mas.Core.Store.StorageProvider.Instance.TokenManager.MagIdentifier;
            if (magIdentifier is not null)
                message.Headers.TryAddWithoutValidation("mag-identifier", magIdentifier);
            message.Content = method == "GET" ? null : content();

            NotifyListener(message);
            Log($"{method} {url}");

            HttpResponseMessage httpResponse;
            try
            {
                httpResponse = await Http.SendAsync(message).ConfigureAwait(false);
            }
            catch (Exception ex) when (ex is HttpRequestException or TaskCanceledException)
            {
                throw new MASException($"{method} {url} failed: {ex.Message}", new Java.IO.IOException(ex.Message));
            }

            using (httpResponse)
            {
                var raw = await httpResponse.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
                var headers = httpResponse.Headers.Concat(httpResponse.Content.Headers)
                    .GroupBy(i => i.Key, StringComparer.OrdinalIgnoreCase)
                    .ToDictionary(g => g.Key, g => (IList<string>)g.SelectMany(i => i.Value).ToList(), StringComparer.OrdinalIgnoreCase);
                var response = new MASResponse((int)httpResponse.StatusCode, httpResponse.ReasonPhrase, headers,
                    (request.ResponseBody ?? MASResponseBody.JsonBody()).Read(raw));

                if (!httpResponse.IsSuccessStatusCode)
                    throw new MASException(new Com.CA.Mas.Core.Error.TargetApiException(response));
                return response;
            }
        }

        /// <summary>Absolute endpoints are sent as they are; relative ones go to the configured gateway.</summary>
        private static string ResolveUrl(Android.Net.Uri uri)
        {
            var text = uri.ToString();
            if (uri.IsAbsolute)
                return text;

            var gateway = MASConfiguration.CurrentConfiguration?.GatewayUrl
                ?? throw new MASException("The configuration names no gateway");
            return gateway.TrimEnd('/') + "/" + text.TrimStart('/');
        }

        private static string AccessTokenFor(IMASRequest request)
        {
            var grantFlow = request.GrantFlow == 0 ? GrantFlow : request.GrantFlow;
            var user = MASUser.CurrentUser;
            if (user is { IsAuthenticated: true, IsSessionLocked: false })
                return user.AccessToken;

            if (grantFlow == GrantFlowClientCredentials && MASSignInService.ClientAccessToken is { } clientToken)
            {
                MASDevice.CurrentDevice.Register();
                return clientToken;
            }

            throw new MASException(user?.IsSessionLocked == true ? "The user session is locked" : "The user is not logged in",
                new Com.CA.Mas.Core.Error.MAGError("Authentication required"));
        }

        private static void NotifyListener(HttpRequestMessage message)
        {
            var listener = _connectionListener;
            if (listener is null)
                return;

            var connection = new Connection(new Java.Net.URL(message.RequestUri!.ToString()));
            listener.OnObtained(connection);
            connection.RequestMethod = message.Method.Method;
            foreach (var header in message.Headers)
                foreach (var value in header.Value)
                    connection.AddRequestProperty(header.Key, value);
            listener.OnConnected(connection);
        }

        /// <summary>What a connection listener is shown of a request about to be sent.</summary>
        private sealed class Connection : Java.Net.HttpURLConnection
        {
            public Connection(Java.Net.URL url) : base(url) { }
        }
    }
}
