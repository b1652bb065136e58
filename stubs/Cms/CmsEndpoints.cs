// Stand-in for the maker's CMS server (not served here): the answers to the app's CMS calls. Paths
// are matched on their non-empty segments, because the app builds them with a double slash
// ("…/Account/" + "/GetAppControl"). Every /Account/ call carries ?ObjectId=<LabelId>.
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.StaticFiles;

namespace WhiteLabel.Stubs.Cms;

public sealed class CmsEndpoints
{
    /// <summary>Answer code of a table download the app applies; other codes leave its table alone.</summary>
    private const string Ok = "1000";
    private const string UnknownTable = "1001";

    /// <summary>The CMS file kinds by number, as the app's CmsFileType sends them.</summary>
    private static readonly string[] FileTypes = { "Unknown", "GenesysCertificate", "LorvovoKey", "GenesysCertificateNet7" };

    private static readonly JsonSerializerOptions WriteOptions = new() { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };
    private static readonly JsonDocumentOptions ReadOptions = new() { CommentHandling = JsonCommentHandling.Skip, AllowTrailingCommas = true };

    private readonly ContentStore _store;
    private readonly string _contentDir;
    private readonly string[] _labels;
    private readonly string _configuredAppControl;
    private readonly TimeSpan _fileRequestMaxAge;
    private readonly FileExtensionContentTypeProvider _contentTypes = new();
    private volatile string _appControl;

    public CmsEndpoints(ContentStore store, FileRequestOpener fileRequests, string contentDir, string[] labels, string appControl, TimeSpan fileRequestMaxAge)
    {
        _store = store;
        FileRequests = fileRequests;
        _contentDir = contentDir;
        _labels = labels;
        _configuredAppControl = _appControl = appControl;
        _fileRequestMaxAge = fileRequestMaxAge;
    }

    public FileRequestOpener FileRequests { get; }

    private sealed class RequestException(int status, string message) : Exception(message)
    {
        public int Status { get; } = status;
    }

    public async Task Handle(HttpContext context)
    {
        var request = context.Request;
        var segments = (request.Path.Value ?? "/").Split('/', StringSplitOptions.RemoveEmptyEntries);
        try
        {
            if (segments.Length == 0)
            {
                // The app's certificate probe only looks at the TLS handshake; the body is ignored.
                RequireMethod(request, "GET", "HEAD");
                await Text(context, 200, "CMS stand-in");
                return;
            }

            switch (segments[0].ToLowerInvariant())
            {
                case "account" when segments.Length >= 2:
                    RequireMethod(request, "POST");
                    var label = RequireLabel(request);
                    switch (segments[1].ToLowerInvariant())
                    {
                        case "getdata":
                            await GetData(context, label, segments.Length > 2 ? segments[2] : null);
                            return;
                        case "getappcontrol":
                            await GetAppControl(context);
                            return;
                        case "getfile":
                            await GetFile(context, label);
                            return;
                    }
                    break;
                case "upload" when segments.Length == 2:
                    RequireMethod(request, "GET", "HEAD");
                    await Upload(context, segments[1]);
                    return;
                case "_stub":
                    await Admin(context, segments.Skip(1).ToArray());
                    return;
            }

            throw new RequestException(404, "Not found");
        }
        catch (RequestException e)
        {
            await Text(context, e.Status, e.Message);
        }
    }

    // ---- GetData -------------------------------------------------------------------------------

    /// <summary>
    /// The body is the table name as a JSON string, e.g. "toggle". With the app's CMS configuration
    /// (DisableAuthentication) nothing is signed and no authentication id follows GetData/.
    /// </summary>
    private async Task GetData(HttpContext context, string label, string authenticationId)
    {
        if (!string.IsNullOrEmpty(authenticationId))
            throw new RequestException(400, "Signed table requests are not served here: the app's CMS configuration sets DisableAuthentication");

        var table = await ReadJsonString(context.Request, "a table name");
        var answer = _store.TryGetRows(table, label, out var rows)
            ? new JsonObject { ["Errorcode"] = Ok, ["Message"] = "", ["List"] = rows }
            : new JsonObject { ["Errorcode"] = UnknownTable, ["Message"] = $"Unknown table '{table}'", ["List"] = new JsonArray() };
        await Json(context, answer);
    }

    // ---- GetAppControl -------------------------------------------------------------------------

    /// <summary>
    /// The notice in content/appcontrol/&lt;mode&gt;.json ("none" when there is none). A notice file may
    /// say "ForVersionsBelow": "x.y.z"; then app versions from that one on get no app-control notice.
    /// The mode is set at start (--AppControl=...), by PUT /_stub/appcontrol/&lt;mode&gt;, or for one
    /// request by the query flag AppControl=&lt;mode&gt;.
    /// </summary>
    private async Task GetAppControl(HttpContext context)
    {
        var body = await ReadJson(context.Request);
        if (body is not JsonObject device)
            throw new RequestException(400, "The body must be the device's app data as a JSON object");

        var mode = context.Request.Query["AppControl"].FirstOrDefault() ?? _appControl;
        var answer = LoadAppControl(mode) ?? throw new RequestException(500, $"No app-control file for mode '{mode}'");

        if (answer["ForVersionsBelow"] is JsonValue below && below.TryGetValue<string>(out var limit))
        {
            var appVersion = device["AppVersion"] is JsonValue v && v.TryGetValue<string>(out var s) ? s : null;
            if (Version.TryParse(limit, out var max) && Version.TryParse(appVersion, out var current) && current >= max)
                answer["AppControl"] = null;
            answer.Remove("ForVersionsBelow");
        }

        answer.TryAdd("AppControl", null);
        answer.TryAdd("UpdateInfo", null);
        await Json(context, answer);
    }

    private JsonObject LoadAppControl(string mode)
    {
        if (string.IsNullOrWhiteSpace(mode) || mode.IndexOfAny(new[] { '/', '\\', '.' }) >= 0)
            return null;
        var path = Path.Combine(_contentDir, "appcontrol", mode + ".json");
        if (!File.Exists(path))
            return mode == "none" ? new JsonObject { ["AppControl"] = null, ["UpdateInfo"] = null } : null;
        using var doc = JsonDocument.Parse(File.ReadAllText(path), ReadOptions);
        return JsonNode.Parse(doc.RootElement.GetRawText()) as JsonObject;
    }

    // ---- GetFile -------------------------------------------------------------------------------

    /// <summary>
    /// The body is a JSON string holding the sealed request {"RequestedAt","Type"}. It must open
    /// with the server's key, be recent, and name a file type the label has a "file" row for. The
    /// answer is the file's bytes as bare Base64 text.
    /// </summary>
    private async Task GetFile(HttpContext context, string label)
    {
        var sealedRequest = await ReadJsonString(context.Request, "a sealed file request");

        string plain;
        try
        {
            plain = FileRequests.Open(sealedRequest);
        }
        catch (CryptographicException e)
        {
            throw new RequestException(400, "File request does not open: " + e.Message);
        }

        JsonObject fileRequest;
        try
        {
            fileRequest = JsonNode.Parse(plain) as JsonObject;
        }
        catch (JsonException)
        {
            fileRequest = null;
        }
        if (fileRequest == null)
            throw new RequestException(400, "The opened file request is not a JSON object");

        var requestedAt = ParseDate(fileRequest["RequestedAt"]) ?? throw new RequestException(400, "RequestedAt missing");
        if ((DateTimeOffset.UtcNow - requestedAt).Duration() > _fileRequestMaxAge)
            throw new RequestException(400, "File request too old or from the future");

        var type = FileTypeName(fileRequest["Type"]) ?? throw new RequestException(400, "Unknown file type");
        if (!_store.TryGetRows("file", label, out var rows) || !rows.OfType<JsonObject>().Any(r => FileTypeName(r["Type"]) == type))
            throw new RequestException(404, $"No file of type {type} for this label");

        var dir = Path.Combine(_contentDir, "files");
        var path = Directory.Exists(dir) ? Directory.GetFiles(dir, type + ".*").OrderBy(p => p).FirstOrDefault() : null;
        if (path == null)
            throw new RequestException(404, $"No content for file type {type}");

        await Text(context, 200, Convert.ToBase64String(await File.ReadAllBytesAsync(path)));
    }

    private static string FileTypeName(JsonNode node)
    {
        if (node is not JsonValue value)
            return null;
        if (value.TryGetValue<int>(out var number))
            return number > 0 && number < FileTypes.Length ? FileTypes[number] : null;
        if (value.TryGetValue<string>(out var name))
            return FileTypes.Skip(1).FirstOrDefault(t => string.Equals(t, name, StringComparison.OrdinalIgnoreCase))
                   ?? (int.TryParse(name, out number) && number > 0 && number < FileTypes.Length ? FileTypes[number] : null);
        return null;
    }

    /// <summary>An ISO date, or the Microsoft form "/Date(ms)/".</summary>
    private static DateTimeOffset? ParseDate(JsonNode node)
    {
        if (node is not JsonValue value || !value.TryGetValue<string>(out var text))
            return null;
        if (text.StartsWith("/Date(", StringComparison.Ordinal) && text.EndsWith(")/", StringComparison.Ordinal))
        {
            var inner = text[6..^2];
            var end = inner.IndexOfAny(new[] { '+', '-' }, 1);
            return long.TryParse(end > 0 ? inner[..end] : inner, out var ms) ? DateTimeOffset.FromUnixTimeMilliseconds(ms) : null;
        }
        return DateTimeOffset.TryParse(text, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AssumeUniversal, out var date) ? date : null;
    }

    // ---- Upload --------------------------------------------------------------------------------

    /// <summary>Files from content/upload/, by plain name only.</summary>
    private async Task Upload(HttpContext context, string escapedName)
    {
        var name = Uri.UnescapeDataString(escapedName);
        if (name.Length == 0 || name.StartsWith('.') || name.IndexOfAny(new[] { '/', '\\' }) >= 0)
            throw new RequestException(400, "Illegal file name");

        var path = Path.Combine(_contentDir, "upload", name);
        if (!File.Exists(path))
            throw new RequestException(404, "No such upload");

        context.Response.StatusCode = 200;
        context.Response.ContentType = _contentTypes.TryGetContentType(name, out var type) ? type : "application/octet-stream";
        if (HttpMethods.IsHead(context.Request.Method))
        {
            context.Response.ContentLength = new FileInfo(path).Length;
            return;
        }
        await context.Response.SendFileAsync(path);
    }

    // ---- /_stub/ calls for tests and by hand -----------------------------------------------------

    /// <summary>
    ///   GET  /_stub                              tables with their EditDate, app-control mode, labels
    ///   PUT  /_stub/toggle/&lt;name&gt;?active=true|false  switch a toggle (first word of its Name, e.g. appchat)
    ///   PUT  /_stub/appcontrol/&lt;mode&gt;             none, or a file name in content/appcontrol/
    ///   PUT  /_stub/content/&lt;table&gt;                replace a table with the JSON array in the body
    ///   POST /_stub/reload                       drop these changes, read the content files again
    /// Changes live in memory only and mark their table changed, so the app's next sync fetches it.
    /// </summary>
    private async Task Admin(HttpContext context, string[] segments)
    {
        var request = context.Request;
        var what = segments.Length > 0 ? segments[0].ToLowerInvariant() : "";

        if (what == "" )
        {
            RequireMethod(request, "GET");
            await Json(context, new JsonObject
            {
                ["Tables"] = new JsonObject(_store.EditDates().OrderBy(p => p.Key).Select(p => KeyValuePair.Create(p.Key, (JsonNode)ContentStore.MicrosoftDate(p.Value)))),
                ["AppControl"] = _appControl,
                ["Labels"] = new JsonArray(_labels.Select(l => (JsonNode)l).ToArray()),
                ["FileKey"] = FileRequests.HasKey,
            });
            return;
        }

        if (what == "reload" && segments.Length == 1)
        {
            RequireMethod(request, "POST");
            _store.Reload();
            _appControl = _configuredAppControl;
            await Text(context, 200, "Reloaded");
            return;
        }

        if (segments.Length != 2)
            throw new RequestException(404, "Not found");
        RequireMethod(request, "PUT", "POST");

        switch (what)
        {
            case "toggle":
                var activeText = request.Query["active"].FirstOrDefault();
                if (!bool.TryParse(activeText, out var active))
                    throw new RequestException(400, "Give ?active=true or ?active=false");
                await Json(context, _store.SetToggle(segments[1], active));
                return;
            case "appcontrol":
                if (LoadAppControl(segments[1]) == null)
                    throw new RequestException(404, $"No app-control file for mode '{segments[1]}'");
                _appControl = segments[1];
                await Text(context, 200, "AppControl: " + _appControl);
                return;
            case "content":
                if (await ReadJson(request) is not JsonArray rows)
                    throw new RequestException(400, "The body must be a JSON array of rows");
                _store.ReplaceRows(segments[1], rows);
                await Text(context, 200, $"Table {segments[1]}: {rows.Count} rows");
                return;
        }

        throw new RequestException(404, "Not found");
    }

    // ---- helpers -------------------------------------------------------------------------------

    private static void RequireMethod(HttpRequest request, params string[] methods)
    {
        if (!methods.Contains(request.Method, StringComparer.OrdinalIgnoreCase))
            throw new RequestException(405, "Method not allowed");
    }

    private string RequireLabel(HttpRequest request)
    {
        var label = request.Query["ObjectId"].FirstOrDefault();
        if (string.IsNullOrWhiteSpace(label))
            throw new RequestException(400, "ObjectId missing");
        if (_labels.Length > 0 && !_labels.Contains(label, StringComparer.OrdinalIgnoreCase))
            throw new RequestException(404, $"Unknown label '{label}'");
        return label;
    }

    private static async Task<JsonNode> ReadJson(HttpRequest request)
    {
        using var reader = new StreamReader(request.Body, Encoding.UTF8);
        var text = await reader.ReadToEndAsync();
        try
        {
            return JsonNode.Parse(text);
        }
        catch (JsonException)
        {
            throw new RequestException(400, "The body is not JSON");
        }
    }

    private static async Task<string> ReadJsonString(HttpRequest request, string what)
    {
        if (await ReadJson(request) is JsonValue value && value.TryGetValue<string>(out var text) && !string.IsNullOrWhiteSpace(text))
            return text;
        throw new RequestException(400, $"The body must be {what} as a JSON string");
    }

    private static Task Json(HttpContext context, JsonNode body)
    {
        context.Response.StatusCode = 200;
        context.Response.ContentType = "application/json; charset=utf-8";
        return context.Response.WriteAsync(body.ToJsonString(WriteOptions));
    }

    private static Task Text(HttpContext context, int status, string body)
    {
        context.Response.StatusCode = status;
        context.Response.ContentType = "text/plain; charset=utf-8";
        return HttpMethods.IsHead(context.Request.Method) ? Task.CompletedTask : context.Response.WriteAsync(body);
    }
}
