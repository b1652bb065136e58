// Stand-in for the insurer's chat records behind the gateway (chatods; not served here): the three calls
// of Core.AppChat's AppChatApiParser. CreateChatSession keeps a chat the app opened on the chat server stand-in
// (stubs/Chat, at the ChatServer setting) as one of the user's chat sessions (data/chat.json);
// SecureKeyChange moves a kept session from its old secure key to the new one the chat server gave it;
// GetChatHistory lists the kept sessions with their transcripts as the chat server holds them (as last
// read while it cannot be reached; ended once it no longer knows the key), and whether it is online.
using System.Net;
using System.Net.Http;
using System.Text.Json.Nodes;

namespace WhiteLabel.Stubs.Gateway;

public sealed class ChatEndpoints(GatewayData data, IConfiguration config)
{
    private const string Root = "/chatods/v1/api/ChatOds/";

    private readonly HttpClient _chatServer = new() { BaseAddress = new Uri(config["ChatServer"]), Timeout = TimeSpan.FromSeconds(10) };

    private JsonNode Records => data.Records("chat");

    private JsonArray Sessions => Records["ChatSessions"].AsArray();

    public void Map(WebApplication app)
    {
        app.MapPost(Root + "CreateChatSession", CreateChatSession);
        app.MapPost(Root + "SecureKeyChange", SecureKeyChange);
        app.MapGet(Root + "GetChatHistory", GetChatHistory);
    }

    private async Task<IResult> CreateChatSession(HttpRequest request)
    {
        var key = (string)(await GatewayData.Body(request))?["secureKey"];
        var held = await ChatServerSession(key);
        if (held == null)
            return Results.BadRequest("No chat with this secure key on the chat server");

        lock (data.Gate)
        {
            if (Sessions.All(s => (string)s["LastSecureKey"] != key))
                Sessions.Add(new JsonObject
                {
                    ["Id"] = Sessions.Select(s => (int)s["Id"]).DefaultIfEmpty().Max() + 1,
                    ["Created"] = held["created"]?.DeepClone(),
                    ["Changed"] = held["created"]?.DeepClone(),
                    ["ChatUserId"] = Records["ChatUserId"]?.DeepClone(),
                    ["LastSecureKey"] = key,
                    ["ChatEnded"] = false,
                    ["NextPosition"] = 1,
                    ["ChatEvents"] = new JsonArray(),
                });
        }
        return Results.Ok();
    }

    private async Task<IResult> SecureKeyChange(HttpRequest request)
    {
        var body = await GatewayData.Body(request);
        var oldKey = (string)body?["oldSecureKey"];
        var newKey = (string)body?["newSecureKey"];
        if (await ChatServerSession(newKey) == null)
            return Results.BadRequest("No chat with the new secure key on the chat server");

        lock (data.Gate)
        {
            var session = Sessions.FirstOrDefault(s => (string)s["LastSecureKey"] == oldKey);
            if (session == null)
                return Results.BadRequest("No chat session with the old secure key");
            session["LastSecureKey"] = newKey;
            session["Changed"] = DateTime.Now.ToString("s");
        }
        return Results.Ok();
    }

    private async Task<IResult> GetChatHistory()
    {
        string[] keys;
        lock (data.Gate)
            keys = Sessions.Select(s => (string)s["LastSecureKey"]).ToArray();

        var online = true;
        var eventId = 0;
        foreach (var key in keys)
        {
            JsonNode held;
            try
            {
                held = await ChatServerSession(key);
            }
            catch (Exception e) when (e is HttpRequestException or TaskCanceledException)
            {
                online = false;
                continue;
            }

            lock (data.Gate)
            {
                var session = Sessions.FirstOrDefault(s => (string)s["LastSecureKey"] == key);
                if (session == null)
                    continue;
                if (held == null)
                {
                    session["ChatEnded"] = true;
                    continue;
                }
                var events = held["transcript"].AsArray().Select(e => (JsonNode)ChatEvent(e, (int)session["Id"], ++eventId)).ToArray();
                session["ChatEnded"] = (bool)held["ended"];
                session["NextPosition"] = (int)held["nextPosition"];
                session["ChatEvents"] = new JsonArray(events);
                session["Changed"] = events.LastOrDefault()?["Created"]?.DeepClone() ?? session["Changed"]?.DeepClone();
            }
        }

        online = online && await Online();
        lock (data.Gate)
            return GatewayData.Json(new JsonObject
            {
                ["ChatSessions"] = Sessions.DeepClone(),
                ["MoreSessionsAvailable"] = false,
                ["NextToDateTime"] = null,
                ["GMSOnline"] = online ? "ONLINE" : "OFFLINE",
            });
    }

    /// <summary>An event of the chat server's transcript as the records keep it (Core.AppChat's BL/API/ChatEvent).</summary>
    private static JsonObject ChatEvent(JsonNode chatEvent, int sessionId, int id) => new()
    {
        ["Id"] = id,
        ["ChatSessionId"] = sessionId,
        ["Created"] = DateTimeOffset.FromUnixTimeMilliseconds((long)chatEvent["utcTime"]).LocalDateTime.ToString("s"),
        ["Index"] = chatEvent["index"]?.DeepClone(),
        ["FromNickName"] = chatEvent["from"]?["nickname"]?.DeepClone(),
        ["FromParticipantId"] = chatEvent["from"]?["participantId"]?.DeepClone(),
        ["FromType"] = chatEvent["from"]?["type"]?.DeepClone(),
        ["Type"] = chatEvent["type"]?.DeepClone(),
        ["Text"] = chatEvent["text"]?.DeepClone(),
        ["UtcTime"] = chatEvent["utcTime"]?.DeepClone(),
        ["ChatEventUserData"] = null,
        ["Deleted"] = null,
    };

    /// <summary>The chat server's session with this secure key and its transcript; null when it has none.</summary>
    private async Task<JsonNode> ChatServerSession(string key)
    {
        if (string.IsNullOrEmpty(key))
            return null;
        using var answer = await _chatServer.GetAsync("_stub/sessions/" + Uri.EscapeDataString(key));
        if (answer.StatusCode == HttpStatusCode.NotFound)
            return null;
        answer.EnsureSuccessStatusCode();
        return JsonNode.Parse(await answer.Content.ReadAsStringAsync());
    }

    private async Task<bool> Online()
    {
        try
        {
            using var answer = await _chatServer.GetAsync("");
            return answer.IsSuccessStatusCode;
        }
        catch (Exception e) when (e is HttpRequestException or TaskCanceledException)
        {
            return false;
        }
    }
}
