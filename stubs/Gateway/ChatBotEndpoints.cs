// Stand-in for the chatbot engine behind the gateway (Zoe; not served here): answers what Core.ChatBot's
// ChatBotApiParser calls, from data/chatbot.json: a greeting, topics (each with the words that ask for it,
// its answer and its answer buttons) and the fallback answer for a question no topic matches. A typed
// question or a chosen button's response matches the first topic one of whose words it holds as whole
// words. Each conversation, with what the user sent and the feedback, is recorded in the records'
// Conversations.
//   zoechat/v2/connect/    a new conversation: the greeting
//   zoechat/v2/continue/   the answer to user_input (a topic's "End" ends the conversation)
//   zoechat/v2/end/, zoechat/v2/feedback/   the conversation ended; its satisfaction and remarks
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace WhiteLabel.Stubs.Gateway;

public static class ChatBotEndpoints
{
    public static void Map(WebApplication app, GatewayData data)
    {
        var module = new ModuleRecords(data, "chatbot");

        app.MapPost("/zoechat/v2/connect/", module.Post((records, body) =>
        {
            var id = GatewayData.NewId();
            Conversations(records)[id] = new JsonObject
            {
                ["conversation_source"] = body?["conversation_source"]?.DeepClone(),
                ["klantlabel"] = body?["klantlabel"]?.DeepClone(),
                ["user_input"] = new JsonArray(),
            };
            return GatewayData.Json(new JsonObject
            {
                ["conversation_id"] = id,
                ["timestamp"] = DateTime.UtcNow,
                ["avatar"] = records["Avatar"]?.DeepClone(),
                ["conversation"] = new JsonArray(Part(records["Greeting"], null)),
            });
        }));

        app.MapPost("/zoechat/v2/continue/", module.Post((records, body) =>
        {
            if (Open(records, body) is not { } conversation)
                return Results.NotFound();

            var input = (string)body["user_input"];
            conversation["user_input"].AsArray().Add(input);
            var answer = records["Topics"].AsArray().FirstOrDefault(t => t["Words"].AsArray().Any(w => Holds(input, (string)w)))
                         ?? records["Fallback"];
            var ends = (bool?)answer["End"] == true;
            if (ends)
                conversation["ended"] = true;
            return GatewayData.Json(new JsonObject
            {
                ["conversation_id"] = (string)body["conversation_id"],
                ["timestamp"] = DateTime.UtcNow,
                ["end_conversation"] = ends,
                ["conversation_part"] = Part(answer, input),
            });
        }));

        app.MapPost("/zoechat/v2/end/", module.Post((records, body) =>
        {
            if (Conversation(records, body) is not { } conversation)
                return Results.NotFound();
            conversation["ended"] = true;
            return GatewayData.Json(new JsonObject());
        }));

        app.MapPost("/zoechat/v2/feedback/", module.Post((records, body) =>
        {
            if (Conversation(records, body) is not { } conversation)
                return Results.NotFound();
            conversation["satisfaction"] = body["satisfaction"]?.DeepClone();
            conversation["remarks"] = body["remarks"]?.DeepClone();
            return GatewayData.Json(new JsonObject());
        }));
    }

    private static JsonObject Conversations(JsonNode records) => (records["Conversations"] ??= new JsonObject()).AsObject();

    private static JsonNode Conversation(JsonNode records, JsonNode body)
        => (string)body?["conversation_id"] is { } id ? Conversations(records)[id] : null;

    /// <summary>The conversation the request names, unless it has ended.</summary>
    private static JsonNode Open(JsonNode records, JsonNode body)
        => Conversation(records, body) is { } conversation && (bool?)conversation["ended"] != true ? conversation : null;

    /// <summary>Whether the text holds the words, as whole words, ignoring case.</summary>
    private static bool Holds(string text, string words)
        => text != null && Regex.IsMatch(text, $@"(?<!\w){Regex.Escape(words)}(?!\w)", RegexOptions.IgnoreCase);

    /// <summary>
    /// A conversation part: the user's input, if any, and the answer's texts, one message a paragraph, the
    /// answer's buttons after the last one.
    /// </summary>
    private static JsonObject Part(JsonNode answer, string input)
    {
        var now = DateTime.UtcNow;
        var messages = answer["Text"].AsArray().Select(text => new JsonObject
        {
            ["tag"] = "message",
            ["timestamp"] = now,
            ["contents"] = new JsonArray(new JsonObject { ["tag"] = "paragraph", ["text"] = text?.DeepClone() }),
        }).ToList();
        if (answer["Buttons"] is JsonArray buttons && messages.Count > 0)
            messages[^1]["contents"].AsArray().Add(new JsonObject
            {
                ["tag"] = "response_buttons",
                ["buttons"] = buttons.DeepClone(),
            });

        var part = new JsonObject { ["tag"] = "conversation_part" };
        if (input != null)
            part["user_input"] = new JsonObject { ["tag"] = "user_input", ["timestamp"] = now, ["text"] = input };
        part["zoe_output"] = new JsonArray(messages.ToArray<JsonNode>());
        return part;
    }
}
