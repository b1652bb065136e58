// Stand-in for the contact centre's chat service (Genesys chat sessions; not served here): the chat
// sessions and their transcripts. The app publishes its operations on its chat channel (Core.AppChat's
// BL/Genesys/Requests): requestChat opens a session with a fresh secure key, requestNotifications joins
// an open session by its secure key from a transcript position on, sendMessage adds the user's message,
// updateData keeps the session's user data. Each event added to a transcript goes as a notification
// (Core.AppChat's BL/Genesys/Responses/GenesysNotification) to the Bayeux clients joined to the session, on its
// channel. The agent's side is the /_stub/ calls of Map: a message, typing, the end of the chat, a new
// secure key; the transcripts are read there too (by the gateway stand-in's chat history as well).
using System.IO;
using System.Security.Cryptography;
using System.Text.Json.Nodes;

namespace WhiteLabel.Stubs.Chat;

public sealed class ChatService
{
    private readonly BayeuxServer _bayeux;
    private readonly List<Session> _sessions = new();

    public ChatService(BayeuxServer bayeux)
    {
        _bayeux = bayeux;
        bayeux.Published = Publish;
    }

    /// <summary>
    ///   GET  /_stub/sessions                       every session (chatId, secureKey, nickname, created, ended, nextPosition, userData)
    ///   GET  /_stub/sessions/ID                    one session (ID: its chatId or current secure key) with its transcript
    ///   POST /_stub/sessions/ID/message?nickname=N the agent N (default Agent) sends the request body's text
    ///   POST /_stub/sessions/ID/typing?nickname=N&amp;stopped=true  the agent starts (or stops) typing
    ///   POST /_stub/sessions/ID/end?nickname=N     the agent leaves and the chat ends
    ///   POST /_stub/sessions/ID/securekey          the session gets a new secure key
    ///   PUT  /_stub/connection/down|up             the Bayeux connection fails (503) until it is up again
    /// An agent who has not taken part yet joins the session first.
    /// </summary>
    public void Map(WebApplication app)
    {
        app.MapGet("/_stub/sessions", () => Read(() => new JsonArray(_sessions.Select(s => (JsonNode)s.Describe(false)).ToArray())));
        app.MapGet("/_stub/sessions/{id}", (string id) => Read(() => Find(id)?.Describe(true)));
        app.MapPost("/_stub/sessions/{id}/message", async (string id, HttpRequest request, string nickname = "Agent") =>
        {
            using var reader = new StreamReader(request.Body);
            var text = await reader.ReadToEndAsync();
            return Agent(id, nickname, session => Add(session, session.Event("Message", nickname, text)));
        });
        app.MapPost("/_stub/sessions/{id}/typing", (string id, string nickname = "Agent", bool stopped = false) =>
            Agent(id, nickname, session => Add(session, session.Event(stopped ? "TypingStopped" : "TypingStarted", nickname, null))));
        app.MapPost("/_stub/sessions/{id}/end", (string id, string nickname = "Agent") => Agent(id, nickname, session =>
        {
            session.Ended = true;
            Add(session, session.Event("ParticipantLeft", nickname, null));
        }));
        app.MapPost("/_stub/sessions/{id}/securekey", (string id) => Agent(id, null, session =>
        {
            session.SecureKey = Session.NewKey();
            Tell(session, session.Notification([]));
        }));
        app.MapPut("/_stub/connection/{state}", (string state) =>
        {
            if (state is not ("down" or "up"))
                return Results.BadRequest("down or up");
            _bayeux.SetDown(state == "down");
            return Results.Ok(state);
        });
    }

    /// <summary>What the app publishes on its chat channel; null, or the error its publish fails with.</summary>
    private string Publish(string clientId, string channel, JsonNode data)
    {
        var operation = (string)data?["operation"];
        lock (_sessions)
        {
            if (operation == "requestChat")
            {
                var opened = new Session(channel, (string)data["nickname"], data["userData"]?.DeepClone() as JsonObject ?? new JsonObject());
                _sessions.Add(opened);
                opened.Clients.Add(clientId);
                Add(opened, opened.Event("ParticipantJoined", null, null));
                return null;
            }
            if (operation is not ("requestNotifications" or "sendMessage" or "updateData"))
                return "400::Unknown operation: " + operation;

            var session = Find((string)data["secureKey"]);
            if (session == null || session.Channel != channel)
            {
                _bayeux.Deliver(clientId, channel, new JsonObject { ["statusCode"] = 2, ["error"] = "Chat session not found" });
                return null;
            }

            session.Clients.Add(clientId);
            switch (operation)
            {
                case "requestNotifications":
                    session.Keep(data["userData"]);
                    var from = (int?)data["transcriptPosition"] ?? 1;
                    _bayeux.Deliver(clientId, channel, session.Notification(session.Transcript.Where(e => (int)e["index"] >= from)));
                    break;
                case "sendMessage" when session.Ended:
                    _bayeux.Deliver(clientId, channel, new JsonObject { ["statusCode"] = 2, ["error"] = "Chat has ended", ["chatEnded"] = true, ["secureKey"] = session.SecureKey });
                    break;
                case "sendMessage":
                    Add(session, session.Event("Message", null, (string)data["message"], (string)data["messageType"]));
                    break;
                default:
                    session.Keep(data["userData"]);
                    break;
            }
            return null;
        }
    }

    private IResult Agent(string id, string nickname, Action<Session> act)
    {
        lock (_sessions)
        {
            var session = Find(id);
            if (session == null)
                return Results.NotFound();
            if (session.Ended)
                return Results.Conflict("The chat has ended");
            if (nickname != null && session.Agents.TryAdd(nickname, session.Agents.Count + 2))
                Add(session, session.Event("ParticipantJoined", nickname, null));
            act(session);
            return Json(session.Describe(false));
        }
    }

    private IResult Read(Func<JsonNode> read)
    {
        lock (_sessions)
        {
            var node = read();
            return node == null ? Results.NotFound() : Json(node);
        }
    }

    private Session Find(string id) => id == null ? null : _sessions.LastOrDefault(s => s.ChatId == id || s.SecureKey == id);

    /// <summary>Adds an event to the transcript and tells the session's clients.</summary>
    private void Add(Session session, JsonObject chatEvent)
    {
        chatEvent["index"] = session.Transcript.Count + 1;
        session.Transcript.Add(chatEvent);
        Tell(session, session.Notification([chatEvent]));
    }

    /// <summary>Sends a notification to the session's clients; those gone or no longer subscribed leave it.</summary>
    private void Tell(Session session, JsonObject notification) => session.Clients.RemoveWhere(c => !_bayeux.Deliver(c, session.Channel, notification));

    private static IResult Json(JsonNode node) => Results.Content(node.ToJsonString(), "application/json");

    private sealed class Session(string channel, string nickname, JsonObject userData)
    {
        public string Channel { get; } = channel;

        public string ChatId { get; } = NewKey();

        public string UserId { get; } = NewKey();

        public string SecureKey { get; set; } = NewKey();

        public DateTime Created { get; } = DateTime.Now;

        public bool Ended { get; set; }

        public List<JsonObject> Transcript { get; } = new();

        /// <summary>The agents who took part, by nickname, with their participant id (the user is 1).</summary>
        public Dictionary<string, int> Agents { get; } = new();

        /// <summary>The Bayeux clients joined to the session.</summary>
        public HashSet<string> Clients { get; } = new();

        public static string NewKey() => Convert.ToHexString(RandomNumberGenerator.GetBytes(8)).ToLowerInvariant();

        /// <summary>An event of the user (agent null) or of an agent.</summary>
        public JsonObject Event(string type, string agent, string text, string messageType = null) => new()
        {
            ["from"] = new JsonObject
            {
                ["nickname"] = agent ?? nickname,
                ["participantId"] = agent == null ? 1 : Agents[agent],
                ["type"] = agent == null ? "Client" : "Agent",
            },
            ["type"] = type,
            ["text"] = text,
            ["messageType"] = text == null ? null : messageType ?? "text",
            ["utcTime"] = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(),
        };

        public JsonObject Notification(IEnumerable<JsonObject> events) => new()
        {
            ["messages"] = new JsonArray(events.Select(e => e.DeepClone()).ToArray()),
            ["chatEnded"] = Ended,
            ["statusCode"] = 0,
            ["secureKey"] = SecureKey,
            ["userId"] = UserId,
            ["chatId"] = ChatId,
            ["nextPosition"] = Transcript.Count + 1,
            ["monitored"] = false,
        };

        /// <summary>Keeps the user data the app sends with an operation.</summary>
        public void Keep(JsonNode data)
        {
            foreach (var (key, value) in data as JsonObject ?? new JsonObject())
                userData[key] = value?.DeepClone();
        }

        public JsonObject Describe(bool withTranscript)
        {
            var description = new JsonObject
            {
                ["chatId"] = ChatId,
                ["secureKey"] = SecureKey,
                ["nickname"] = nickname,
                ["created"] = Created.ToString("s"),
                ["ended"] = Ended,
                ["nextPosition"] = Transcript.Count + 1,
                ["userData"] = userData.DeepClone(),
            };
            if (withTranscript)
                description["transcript"] = new JsonArray(Transcript.Select(e => e.DeepClone()).ToArray());
            return description;
        }
    }
}
