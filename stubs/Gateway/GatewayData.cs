// Stand-in for the insurer's back end (not served here): the one stand-in user's records, one data file
// a module in data/ (data/<name>.json, kept in memory once read), and the demo data that ships with the
// app, read in place under the repository root (AppRoot) for the answers whose shape it already holds.
// What the app sends is written into the records under Gate, so a later read shows it.
using System.IO;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace WhiteLabel.Stubs.Gateway;

public sealed class GatewayData
{
    private static readonly JsonDocumentOptions ReadOptions = new() { CommentHandling = JsonCommentHandling.Skip, AllowTrailingCommas = true };

    private readonly Dictionary<string, JsonNode> _records = new();

    public GatewayData(string dataDir, string appRoot)
    {
        DataDir = dataDir;
        AppRoot = appRoot;
    }

    public string DataDir { get; }

    public string AppRoot { get; }

    public object Gate { get; } = new();

    /// <summary>The stand-in user's records of one module (data/NAME.json), read once and then kept; take Gate while reading or changing them.</summary>
    public JsonNode Records(string name)
    {
        lock (Gate)
        {
            if (!_records.TryGetValue(name, out var records))
                _records[name] = records = JsonNode.Parse(File.ReadAllText(Path.Combine(DataDir, name + ".json")), documentOptions: ReadOptions);
            return records;
        }
    }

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

    /// <summary>A fresh random id (32 hex digits): codes, tokens, sessions, conversations.</summary>
    public static string NewId() => Convert.ToHexString(System.Security.Cryptography.RandomNumberGenerator.GetBytes(16)).ToLowerInvariant();

    public static IResult Json(JsonNode node) => Results.Content(node?.ToJsonString() ?? "null", "application/json");

    private string AppPath(string path) => Path.GetFullPath(Path.Combine(AppRoot, path));
}
