// Stand-in for Genesys.Bayeux.Client (not served here): a minimal Bayeux 1.0 client over HTTP long
// polling. Every request is a POST of a JSON array of messages to the endpoint given to the
// constructor (from the app's configuration); answers are JSON arrays of messages. Meta answers
// (/meta/*) drive the connection state; all other messages, and the answer to /meta/disconnect, are
// raised as EventReceived. Everything sent is recorded in SentMessages.
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Genesys.Bayeux.Client
{
    public class BayeuxClient : IDisposable
    {
        public enum ConnectionState
        {
            Disconnected,
            Connecting,
            Connected,
            DisconnectedOnError,
        }

        public class ConnectionStateChangedArgs : EventArgs
        {
            public ConnectionStateChangedArgs(ConnectionState connectionState, string message = null)
            {
                ConnectionState = connectionState;
                Message = message;
            }

            public ConnectionState ConnectionState { get; }

            public string Message { get; }
        }

        public class EventReceivedArgs : EventArgs
        {
            public EventReceivedArgs(JObject message)
            {
                Message = message;
            }

            public string Channel => (string)Message["channel"];

            public JToken Data => Message["data"];

            public JObject Message { get; }
        }

        private readonly HttpClient _httpClient;
        private readonly bool _ownsHttpClient;
        private readonly List<JObject> _sent = new();
        private readonly HashSet<string> _subscriptions = new();
        private CancellationTokenSource _pollCancellation;
        private Task _pollTask;
        private long _messageId;

        public BayeuxClient(Uri endpoint, HttpClient httpClient = null)
        {
            Endpoint = endpoint ?? throw new ArgumentNullException(nameof(endpoint));
            _httpClient = httpClient ?? new HttpClient();
            _ownsHttpClient = httpClient == null;
        }

        public Uri Endpoint { get; }

        public string ClientId { get; private set; }

        public ConnectionState CurrentConnectionState { get; private set; } = ConnectionState.Disconnected;

        /// <summary>
        /// Pause between polls after a failed one.
        /// </summary>
        public TimeSpan RetryDelay { get; set; } = TimeSpan.FromSeconds(1);

        public event EventHandler<ConnectionStateChangedArgs> ConnectionStateChanged;

        public event EventHandler<EventReceivedArgs> EventReceived;

        public IReadOnlyList<JObject> SentMessages
        {
            get
            {
                lock (_sent)
                    return _sent.Select(m => (JObject)m.DeepClone()).ToArray();
            }
        }

        public IReadOnlyCollection<string> Subscriptions
        {
            get
            {
                lock (_subscriptions)
                    return _subscriptions.ToArray();
            }
        }

        /// <summary>
        /// Handshakes and starts polling; returns once the handshake succeeded.
        /// </summary>
        public async Task Start(CancellationToken cancellationToken = default)
        {
            if (_pollTask != null && !_pollTask.IsCompleted)
                return;

            SetState(ConnectionState.Connecting);
            try
            {
                await Handshake(cancellationToken).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                SetState(ConnectionState.DisconnectedOnError, e.Message);
                throw;
            }

            _pollCancellation = new CancellationTokenSource();
            _pollTask = Task.Run(() => Poll(_pollCancellation.Token));
        }

        public async Task Stop(CancellationToken cancellationToken = default)
        {
            var poll = _pollCancellation;
            _pollCancellation = null;
            poll?.Cancel();

            if (ClientId != null)
            {
                try
                {
                    await Send(new JObject { ["channel"] = "/meta/disconnect", ["clientId"] = ClientId }, cancellationToken).ConfigureAwait(false);
                }
                catch (Exception) when (!cancellationToken.IsCancellationRequested)
                {
                    // The server may already be gone; the client is disconnected either way.
                }
            }

            ClientId = null;
            SetState(ConnectionState.Disconnected);
        }

        public async Task Subscribe(string channel, CancellationToken cancellationToken = default)
        {
            var answer = await SendMeta(new JObject { ["channel"] = "/meta/subscribe", ["subscription"] = channel }, cancellationToken).ConfigureAwait(false);
            ThrowIfFailed(answer, "subscribe");
            lock (_subscriptions)
                _subscriptions.Add(channel);
        }

        public async Task Unsubscribe(string channel, CancellationToken cancellationToken = default)
        {
            var answer = await SendMeta(new JObject { ["channel"] = "/meta/unsubscribe", ["subscription"] = channel }, cancellationToken).ConfigureAwait(false);
            lock (_subscriptions)
                _subscriptions.Remove(channel);
            ThrowIfFailed(answer, "unsubscribe");
        }

        /// <summary>
        /// Publishes <paramref name="data"/> (serialised with Json.NET) on <paramref name="channel"/>.
        /// </summary>
        public async Task Publish(string channel, object data, CancellationToken cancellationToken = default)
        {
            var message = new JObject
            {
                ["channel"] = channel,
                ["data"] = data == null ? JValue.CreateNull() : JToken.FromObject(data),
            };
            var answer = await SendMeta(message, cancellationToken).ConfigureAwait(false);
            ThrowIfFailed(answer, "publish");
        }

        public void Dispose()
        {
            _pollCancellation?.Cancel();
            if (_ownsHttpClient)
                _httpClient.Dispose();
        }

        #region Protocol

        private async Task Handshake(CancellationToken cancellationToken)
        {
            var answers = await Send(new JObject
            {
                ["channel"] = "/meta/handshake",
                ["version"] = "1.0",
                ["supportedConnectionTypes"] = new JArray("long-polling"),
            }, cancellationToken).ConfigureAwait(false);

            var handshake = answers.FirstOrDefault(a => (string)a["channel"] == "/meta/handshake");
            ThrowIfFailed(handshake, "handshake");
            ClientId = (string)handshake["clientId"] ?? throw new InvalidOperationException("Bayeux handshake without clientId");
            SetState(ConnectionState.Connected);
        }

        private async Task Poll(CancellationToken cancellationToken)
        {
            while (!cancellationToken.IsCancellationRequested)
            {
                try
                {
                    var answers = await Send(new JObject
                    {
                        ["channel"] = "/meta/connect",
                        ["clientId"] = ClientId,
                        ["connectionType"] = "long-polling",
                    }, cancellationToken).ConfigureAwait(false);

                    var connect = answers.FirstOrDefault(a => (string)a["channel"] == "/meta/connect");
                    if (connect != null && (bool?)connect["successful"] == false)
                    {
                        // The server forgot us: handshake again.
                        SetState(ConnectionState.Connecting, (string)connect["error"]);
                        await Handshake(cancellationToken).ConfigureAwait(false);
                        continue;
                    }

                    SetState(ConnectionState.Connected);
                }
                catch (OperationCanceledException) when (cancellationToken.IsCancellationRequested)
                {
                    return;
                }
                catch (Exception e)
                {
                    SetState(ConnectionState.DisconnectedOnError, e.Message);
                    try
                    {
                        await Task.Delay(RetryDelay, cancellationToken).ConfigureAwait(false);
                    }
                    catch (OperationCanceledException)
                    {
                        return;
                    }
                }
            }
        }

        private async Task<JObject> SendMeta(JObject message, CancellationToken cancellationToken)
        {
            if (ClientId == null)
                throw new InvalidOperationException("The Bayeux client is not started");

            message["clientId"] = ClientId;
            var answers = await Send(message, cancellationToken).ConfigureAwait(false);
            return answers.FirstOrDefault(a => (string)a["channel"] == (string)message["channel"] && (string)a["id"] == (string)message["id"])
                   ?? answers.FirstOrDefault(a => (string)a["channel"] == (string)message["channel"]);
        }

        /// <summary>
        /// Posts one message; answers that are not meta answers are raised as events.
        /// </summary>
        private async Task<JObject[]> Send(JObject message, CancellationToken cancellationToken)
        {
            message["id"] = Interlocked.Increment(ref _messageId).ToString(System.Globalization.CultureInfo.InvariantCulture);
            lock (_sent)
                _sent.Add((JObject)message.DeepClone());

            using var content = new StringContent(new JArray(message).ToString(Formatting.None), Encoding.UTF8, "application/json");
            using var response = await _httpClient.PostAsync(Endpoint, content, cancellationToken).ConfigureAwait(false);
            response.EnsureSuccessStatusCode();

            var body = await response.Content.ReadAsStringAsync(cancellationToken).ConfigureAwait(false);
            var answers = string.IsNullOrWhiteSpace(body) ? new JArray() : JToken.Parse(body) switch
            {
                JArray array => array,
                JObject single => new JArray(single),
                _ => new JArray(),
            };

            var result = answers.OfType<JObject>().ToArray();
            foreach (var answer in result)
            {
                var channel = (string)answer["channel"];
                if (channel == "/meta/disconnect" || channel != null && !channel.StartsWith("/meta/", StringComparison.Ordinal) && answer["data"] != null)
                    EventReceived?.Invoke(this, new EventReceivedArgs(answer));
            }
            return result;
        }

        private static void ThrowIfFailed(JObject answer, string action)
        {
            if (answer == null)
                throw new InvalidOperationException($"Bayeux {action}: no answer");
            if ((bool?)answer["successful"] == false)
                throw new InvalidOperationException($"Bayeux {action} failed: {(string)answer["error"]}");
        }

        private void SetState(ConnectionState state, string message = null)
        {
            if (CurrentConnectionState == state)
                return;

            CurrentConnectionState = state;
            ConnectionStateChanged?.Invoke(this, new ConnectionStateChangedArgs(state, message));
        }

        #endregion
    }
}
