// Stand-in for the Bayeux (CometD) side of the contact centre's chat server (not served here):
// Bayeux 1.0 over HTTP long polling, as the Genesys Bayeux client stand-in (stubs/Genesys) speaks it.
// Each POST carries a JSON array of messages and is answered with a JSON array: /meta/handshake gives a
// client id, /meta/connect is held until a message for that client is queued (or the connect timeout
// passes) and then carries the queued messages, /meta/subscribe and /meta/unsubscribe keep the
// client's channels, /meta/disconnect forgets the client. A message on any other channel is a publish,
// handed to Published. A client id the server does not know gets 402::Unknown client with the advice
// to handshake again. While the connection is down (SetDown) every request gets 503.
using System.Collections.Concurrent;
using System.Security.Cryptography;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading.Channels;

namespace WhiteLabel.Stubs.Chat;

public sealed class BayeuxServer(TimeSpan connectTimeout)
{
    private readonly ConcurrentDictionary<string, Client> _clients = new();
    private readonly object _gate = new();
    private CancellationTokenSource _up = new();

    /// <summary>A publish from a known client: (client id, channel, data) -> null, or the error the publish fails with.</summary>
    public Func<string, string, JsonNode, string> Published { get; set; }

    public bool Down { get; private set; }

    /// <summary>Takes the connection down (held connects and every later request fail with 503) or brings it back.</summary>
    public void SetDown(bool down)
    {
        lock (_gate)
        {
            if (down == Down)
                return;
            Down = down;
            if (down)
                _up.Cancel();
            else
                _up = new CancellationTokenSource();
        }
    }

    /// <summary>
    /// Queues <paramref name="data"/> on <paramref name="channel"/> for a client subscribed to it, to go out
    /// with its next connect; false when the client is gone or not subscribed.
    /// </summary>
    public bool Deliver(string clientId, string channel, JsonNode data)
    {
        if (!_clients.TryGetValue(clientId, out var client))
            return false;
        lock (client.Channels)
        {
            if (!client.Channels.Contains(channel))
                return false;
        }
        return client.Inbox.Writer.TryWrite(new JsonObject { ["channel"] = channel, ["data"] = data.DeepClone() });
    }

    public async Task Handle(HttpContext context)
    {
        JsonNode body;
        try
        {
            body = await JsonNode.ParseAsync(context.Request.Body, cancellationToken: context.RequestAborted);
        }
        catch (JsonException)
        {
            body = null;
        }
        var messages = body switch
        {
            JsonArray array => array.OfType<JsonObject>().ToArray(),
            JsonObject single => [single],
            _ => null,
        };
        if (messages == null)
        {
            context.Response.StatusCode = StatusCodes.Status400BadRequest;
            return;
        }

        var answers = new JsonArray();
        foreach (var message in messages)
        {
            var answer = Down ? null : await Answer(message, context.RequestAborted);
            if (answer == null)
            {
                context.Response.StatusCode = StatusCodes.Status503ServiceUnavailable;
                return;
            }
            foreach (var node in answer)
                answers.Add(node);
        }
        context.Response.ContentType = "application/json";
        await context.Response.WriteAsync(answers.ToJsonString(), context.RequestAborted);
    }

    /// <summary>The answer to one message (the reply, for a connect followed by the queued messages); null when the connection went down meanwhile.</summary>
    private async Task<JsonObject[]> Answer(JsonObject message, CancellationToken aborted)
    {
        var channel = (string)message["channel"];
        var clientId = (string)message["clientId"];
        var reply = new JsonObject { ["channel"] = channel, ["successful"] = true };
        if (message["id"] != null)
            reply["id"] = message["id"].DeepClone();

        if (channel == "/meta/handshake")
        {
            var client = new Client(Convert.ToHexString(RandomNumberGenerator.GetBytes(12)).ToLowerInvariant());
            _clients[client.Id] = client;
            reply["clientId"] = client.Id;
            reply["version"] = "1.0";
            reply["supportedConnectionTypes"] = new JsonArray("long-polling");
            return [reply];
        }

        if (clientId == null || !_clients.TryGetValue(clientId, out var known))
            return [Fail(reply, "402::Unknown client", new JsonObject { ["reconnect"] = "handshake" })];
        reply["clientId"] = clientId;

        switch (channel)
        {
            case "/meta/connect":
                var queued = await Take(known, aborted);
                if (queued == null)
                    return null;
                reply["advice"] = new JsonObject { ["reconnect"] = "retry", ["timeout"] = (long)connectTimeout.TotalMilliseconds };
                return [reply, .. queued];
            case "/meta/subscribe":
            case "/meta/unsubscribe":
                var subscription = (string)message["subscription"];
                if (string.IsNullOrEmpty(subscription))
                    return [Fail(reply, "403::No subscription")];
                lock (known.Channels)
                {
                    if (channel == "/meta/subscribe")
                        known.Channels.Add(subscription);
                    else
                        known.Channels.Remove(subscription);
                }
                reply["subscription"] = subscription;
                return [reply];
            case "/meta/disconnect":
                _clients.TryRemove(clientId, out _);
                known.Inbox.Writer.TryComplete();
                return [reply];
        }

        if (channel == null || channel.StartsWith("/meta/", StringComparison.Ordinal))
            return [Fail(reply, "400::Unknown channel")];

        var error = Published?.Invoke(clientId, channel, message["data"]);
        return [error == null ? reply : Fail(reply, error)];
    }

    /// <summary>Waits for a message for the client (or the timeout, or its disconnect) and takes all queued; null when the connection goes down.</summary>
    private async Task<JsonObject[]> Take(Client client, CancellationToken aborted)
    {
        CancellationToken up;
        lock (_gate)
            up = _up.Token;
        using var wait = CancellationTokenSource.CreateLinkedTokenSource(aborted, up);
        wait.CancelAfter(connectTimeout);
        try
        {
            await client.Inbox.Reader.WaitToReadAsync(wait.Token);
        }
        catch (OperationCanceledException)
        {
        }
        if (up.IsCancellationRequested)
            return null;
        if (aborted.IsCancellationRequested)
            return [];

        var queued = new List<JsonObject>();
        while (client.Inbox.Reader.TryRead(out var message))
            queued.Add(message);
        return queued.ToArray();
    }

    private static JsonObject Fail(JsonObject reply, string error, JsonObject advice = null)
    {
        reply["successful"] = false;
        reply["error"] = error;
        if (advice != null)
            reply["advice"] = advice;
        return reply;
    }

    private sealed class Client(string id)
    {
        public string Id { get; } = id;

        public HashSet<string> Channels { get; } = new();

        public Channel<JsonObject> Inbox { get; } = Channel.CreateUnbounded<JsonObject>();
    }
}
