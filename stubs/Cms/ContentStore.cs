// Stand-in for the maker's CMS server (not served here): the CMS tables, read from the data files in
// content/<table>.json (a JSON array of rows, // comments allowed). Each table carries the date it
// last changed: the file's write time, or the moment a test changed it through the /_stub/ calls.
// Those dates form the bookkeeping table "update" that the app fetches first to decide which tables
// to download again.
using System.IO;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace WhiteLabel.Stubs.Cms;

public sealed class ContentStore
{
    /// <summary>The table the app's UpdateManager asks for first: one row a table with its EditDate.</summary>
    public const string UpdateTable = "update";

    private static readonly JsonDocumentOptions ReadOptions = new() { CommentHandling = JsonCommentHandling.Skip, AllowTrailingCommas = true };

    private readonly object _gate = new();
    private readonly string _dir;
    private readonly Dictionary<string, Table> _tables = new(StringComparer.OrdinalIgnoreCase);

    private sealed class Table
    {
        public string Name;
        public string Path;
        public DateTime FileTimeUtc;
        public JsonArray Rows = new();
        public DateTime EditDateUtc;
    }

    public ContentStore(string dir)
    {
        _dir = dir;
        if (!Directory.Exists(dir))
            throw new DirectoryNotFoundException($"Content folder {dir} not found");
        Refresh();
    }

    /// <summary>
    /// The rows of <paramref name="table"/> the label may see: rows without a LabelId are shared by
    /// all labels, rows with one only go to that label. False for a table the CMS does not have.
    /// </summary>
    public bool TryGetRows(string table, string label, out JsonArray rows)
    {
        lock (_gate)
        {
            Refresh();
            if (string.Equals(table, UpdateTable, StringComparison.OrdinalIgnoreCase))
            {
                rows = UpdateRows();
                return true;
            }

            rows = null;
            if (!_tables.TryGetValue(table, out var t))
                return false;

            rows = new JsonArray(t.Rows.Where(r => IsForLabel(r, label)).Select(r => r.DeepClone()).ToArray());
            return true;
        }
    }

    /// <summary>The tables by name with the date each last changed (for the /_stub/ overview).</summary>
    public IReadOnlyDictionary<string, DateTime> EditDates()
    {
        lock (_gate)
        {
            Refresh();
            return _tables.Values.ToDictionary(t => t.Name, t => t.EditDateUtc);
        }
    }

    /// <summary>Replaces a whole table in memory (the file stays as it is) and marks it changed.</summary>
    public void ReplaceRows(string table, JsonArray rows)
    {
        lock (_gate)
        {
            Refresh();
            if (!_tables.TryGetValue(table, out var t))
            {
                t = new Table { Name = table.ToLowerInvariant(), Path = null };
                _tables[t.Name] = t;
            }
            t.Rows = EnsureIds(t.Name, rows);
            Touch(t, DateTime.UtcNow);
        }
    }

    /// <summary>
    /// Switches the toggles named <paramref name="name"/> (the first word of their Name, as the app
    /// reads it, or their Type) and marks the toggle table changed. A toggle that does not exist
    /// yet is added. Returns the changed rows.
    /// </summary>
    public JsonArray SetToggle(string name, bool active)
    {
        lock (_gate)
        {
            Refresh();
            if (!_tables.TryGetValue("toggle", out var t))
            {
                t = new Table { Name = "toggle" };
                _tables[t.Name] = t;
            }

            var changed = t.Rows.OfType<JsonObject>().Where(r => ToggleKey(r, "Name") == name.ToLowerInvariant() || ToggleKey(r, "Type") == name.ToLowerInvariant()).ToList();
            if (changed.Count == 0)
            {
                var row = new JsonObject { ["Id"] = "toggle-" + name.ToLowerInvariant(), ["Name"] = name, ["Active"] = active };
                t.Rows.Add(row);
                changed.Add(row);
            }
            foreach (var row in changed)
                row["Active"] = active;

            Touch(t, DateTime.UtcNow);
            return new JsonArray(changed.Select(r => r.DeepClone()).ToArray());
        }
    }

    /// <summary>Forgets the changes made through the /_stub/ calls and reads every file again.</summary>
    public void Reload()
    {
        lock (_gate)
        {
            foreach (var t in _tables.Values)
                t.FileTimeUtc = DateTime.MinValue;
            foreach (var name in _tables.Where(p => p.Value.Path == null).Select(p => p.Key).ToList())
                _tables.Remove(name);
            Refresh();
        }
    }

    private static string ToggleKey(JsonObject row, string property)
        => row[property] is JsonValue v && v.TryGetValue<string>(out var s) ? s.Trim().Split(' ')[0].ToLowerInvariant() : null;

    private static bool IsForLabel(JsonNode row, string label)
    {
        if (row is not JsonObject o || o["LabelId"] is not JsonValue v || !v.TryGetValue<string>(out var rowLabel) || string.IsNullOrWhiteSpace(rowLabel))
            return true;
        return string.Equals(rowLabel, label, StringComparison.OrdinalIgnoreCase);
    }

    private JsonArray UpdateRows()
    {
        return new JsonArray(_tables.Values.OrderBy(t => t.Name).Select(t => (JsonNode)new JsonObject
        {
            ["Id"] = t.Name,
            ["Table"] = t.Name,
            ["EditDate"] = MicrosoftDate(t.EditDateUtc),
        }).ToArray());
    }

    /// <summary>The CMS date format the app's serializer reads ("/Date(ms)/", UTC).</summary>
    public static string MicrosoftDate(DateTime utc)
        => $"/Date({new DateTimeOffset(DateTime.SpecifyKind(utc, DateTimeKind.Utc)).ToUnixTimeMilliseconds()})/";

    /// <summary>Reads the content files that are new or changed since they were last read.</summary>
    private void Refresh()
    {
        foreach (var path in Directory.GetFiles(_dir, "*.json"))
        {
            var name = System.IO.Path.GetFileNameWithoutExtension(path).ToLowerInvariant();
            var time = File.GetLastWriteTimeUtc(path);
            if (_tables.TryGetValue(name, out var t) && t.Path != null && t.FileTimeUtc == time)
                continue;

            JsonArray rows;
            try
            {
                using var doc = JsonDocument.Parse(File.ReadAllText(path), ReadOptions);
                rows = JsonNode.Parse(doc.RootElement.GetRawText()) as JsonArray
                       ?? throw new InvalidDataException("the file must hold a JSON array of rows");
            }
            catch (Exception e) when (e is JsonException or InvalidDataException)
            {
                // A file that is being written or is broken keeps the table as it was.
                Console.Error.WriteLine($"[cms] {path}: {e.Message}");
                continue;
            }

            t ??= new Table { Name = name };
            t.Path = path;
            t.FileTimeUtc = time;
            t.Rows = EnsureIds(name, rows);
            Touch(t, time);
            _tables[name] = t;
        }
    }

    /// <summary>
    /// The table's date moves forward on every change (at least one millisecond, the precision
    /// of the date format), so the app always sees a change as newer than what it has.
    /// </summary>
    private static void Touch(Table t, DateTime whenUtc)
    {
        var ms = TimeSpan.FromMilliseconds(1);
        whenUtc = new DateTime(whenUtc.Ticks - whenUtc.Ticks % ms.Ticks, DateTimeKind.Utc);
        t.EditDateUtc = whenUtc > t.EditDateUtc ? whenUtc : t.EditDateUtc + ms;
    }

    /// <summary>The app keeps the first row of each string Id and fails on a row without one.</summary>
    private static JsonArray EnsureIds(string table, JsonArray rows)
    {
        var i = 0;
        foreach (var row in rows.OfType<JsonObject>())
        {
            i++;
            if (row["Id"] is not JsonValue id || !id.TryGetValue<string>(out var s) || string.IsNullOrEmpty(s))
                row["Id"] = row["Id"] is JsonValue other ? other.ToJsonString().Trim('"') : $"{table}-{i}";
        }
        return rows;
    }
}
