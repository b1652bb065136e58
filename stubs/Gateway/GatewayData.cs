// Stand-in for the insurer's back end (not served here): the one stand-in user's records, kept in
// memory from data/user.json, and the demo data that ships with the app, read in place under the
// repository root (AppRoot) for the answers whose shape it already holds. What the app sends is
// written into the records under Gate, so a later read shows it.
using System.IO;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace WhiteLabel.Stubs.Gateway;

public sealed class GatewayData
{
    private static readonly JsonDocumentOptions ReadOptions = new() { CommentHandling = JsonCommentHandling.Skip, AllowTrailingCommas = true };

    public GatewayData(string userFile, string appRoot)
    {
        UserFile = userFile;
        AppRoot = appRoot;
        User = JsonNode.Parse(File.ReadAllText(userFile), documentOptions: ReadOptions).AsObject();
    }

    public string UserFile { get; }

    public string AppRoot { get; }

    /// <summary>The stand-in user's records; take Gate while reading or changing them.</summary>
    public JsonObject User { get; }

    public object Gate { get; } = new();

    /// <summary>A data file that ships with the app (path below the repository root), parsed anew at each call.</summary>
    public JsonNode AppJson(string path) => JsonNode.Parse(File.ReadAllText(AppPath(path)), documentOptions: ReadOptions);

    public byte[] AppBytes(string path) => File.ReadAllBytes(AppPath(path));

    /// <summary>The request's JSON body, or null when it has none.</summary>
    public static async Task<JsonNode> Body(HttpRequest request)
    {
        using var reader = new StreamReader(request.Body);
        var text = await reader.ReadToEndAsync();
        return string.IsNullOrWhiteSpace(text) ? null : JsonNode.Parse(text, documentOptions: ReadOptions);
    }

    public static IResult Json(JsonNode node) => Results.Content(node?.ToJsonString() ?? "null", "application/json");

    private string AppPath(string path) => Path.GetFullPath(Path.Combine(AppRoot, path));
}
