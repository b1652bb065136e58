// Stand-in for Android (Mono.Android: Android.Content.Res + Android.Resource), no Android here:
// resources are a static registry (ResourceRegistry) that gives stable ids by type and name
// (incrementing, in order of first use) and holds the app's values (strings, colours, dimensions,
// drawables) that the app or the host registers; assets are read from registered folders or from
// embedded resources of the loaded assemblies.
using System.IO;
using System.Globalization;
using System.Reflection;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Path = System.IO.Path;

namespace Android.Content.Res
{
    /// <summary>
    /// Resource table of this host: name -> id per resource type (ids are made on first use and stay
    /// the same for the process), and the values behind them. Ids look like Android's
    /// (0x7fTTNNNN: type byte, then the entry number).
    /// </summary>
    public static class ResourceRegistry
    {
        static readonly object _lock = new();
        static readonly Dictionary<string, int> _typeIndex = new();
        static readonly Dictionary<(string type, string name), int> _ids = new();
        static readonly Dictionary<int, (string type, string name)> _names = new();
        static readonly Dictionary<int, object> _values = new();

        /// <summary>The id of type/name, made now if it has none yet.</summary>
        public static int Id(string type, string name)
        {
            if (string.IsNullOrEmpty(type) || string.IsNullOrEmpty(name)) return 0;
            lock (_lock)
            {
                if (_ids.TryGetValue((type, name), out var id)) return id;
                if (!_typeIndex.TryGetValue(type, out var t)) _typeIndex[type] = t = _typeIndex.Count + 1;
                var entry = _ids.Keys.Count(k => k.type == type);
                id = 0x7f000000 | (t << 16) | entry;
                _ids[(type, name)] = id;
                _names[id] = (type, name);
                return id;
            }
        }

        /// <summary>The id of type/name if it has one (because it was used or has a value), else 0.</summary>
        public static int Find(string type, string name)
        {
            EnsureDiscovered();
            lock (_lock)
            {
                if (_ids.TryGetValue((type, name), out var id)) return id;
            }
            return type == "drawable" && FindDrawableFile(name) is { } file ? SetDrawableFile(name, file) : 0;
        }

        /// <summary>The few android framework resources looked up by name: the system bar heights (24dp/48dp).</summary>
        internal static int Framework(string type, string name)
        {
            var key = "android:" + type;
            var id = Find(key, name);
            if (id != 0) return id;
            var density = Resources.System.DisplayMetrics.Density;
            switch (type + "/" + name)
            {
                case "dimen/status_bar_height": Set(key, name, 24 * density); break;
                case "dimen/navigation_bar_height": Set(key, name, 48 * density); break;
                default: return 0;
            }
            return Find(key, name);
        }

        public static string NameOf(int id) { lock (_lock) return _names.TryGetValue(id, out var n) ? n.name : null; }
        public static string TypeOf(int id) { lock (_lock) return _names.TryGetValue(id, out var n) ? n.type : null; }

        public static void SetString(string name, string value) => Set("string", name, value);
        public static void SetColor(string name, Color value) => Set("color", name, value);
        public static void SetDimension(string name, float px) => Set("dimen", name, px);
        public static void SetInteger(string name, int value) => Set("integer", name, value);
        public static void SetBoolean(string name, bool value) => Set("bool", name, value);
        /// <summary>A drawable resource: a factory so each lookup gets a fresh drawable, like Android.</summary>
        public static void SetDrawable(string name, Func<Drawable> factory) => Set("drawable", name, factory);

        /// <summary>Registers every string of a name -> value table (e.g. the app's strings.xml values).</summary>
        public static void SetStrings(IEnumerable<KeyValuePair<string, string>> values)
        {
            foreach (var kv in values) SetString(kv.Key, kv.Value);
        }

        public static void Set(string type, string name, object value)
        {
            var id = Id(type, name);
            lock (_lock) _values[id] = value;
        }

        public static bool TryGetValue(int id, out object value) { EnsureDiscovered(); lock (_lock) return _values.TryGetValue(id, out value); }

        // --- values shipped with the app: res/values XML and drawable files ------------------------
        /// <summary>Folders holding Android-style resources (values/*.xml, drawable*/name.png):
        /// by default "Resources" and "res" next to the program.</summary>
        public static IList<string> ResourceDirectories { get; } = new List<string>
        {
            Path.Combine(AppContext.BaseDirectory, "Resources"), Path.Combine(AppContext.BaseDirectory, "res"),
        };

        static readonly HashSet<string> _scanned = new();
        static int _assemblyCount = -1;

        /// <summary>Loads values/*.xml from the resource folders and from embedded resources named
        /// *.values.*.xml in the loaded assemblies (each once; new assemblies are picked up later).</summary>
        static void EnsureDiscovered()
        {
            var assemblies = AppDomain.CurrentDomain.GetAssemblies();
            lock (_lock)
            {
                if (assemblies.Length == _assemblyCount) return;
                _assemblyCount = assemblies.Length;
            }
            foreach (var dir in ResourceDirectories.ToArray())
            {
                var values = Path.Combine(dir, "values");
                if (!Directory.Exists(values)) continue;
                foreach (var file in Directory.GetFiles(values, "*.xml").OrderBy(f => f))
                {
                    lock (_lock) if (!_scanned.Add(file)) continue;
                    using var stream = File.OpenRead(file);
                    LoadValuesXml(stream);
                }
            }
            foreach (var asm in assemblies)
            {
                if (asm.IsDynamic) continue;
                string[] names;
                try { names = asm.GetManifestResourceNames(); } catch { continue; }
                foreach (var name in names.Where(n => n.Contains(".values.", StringComparison.OrdinalIgnoreCase) && n.EndsWith(".xml", StringComparison.OrdinalIgnoreCase)).OrderBy(n => n))
                {
                    lock (_lock) if (!_scanned.Add(asm.FullName + "/" + name)) continue;
                    using var stream = asm.GetManifestResourceStream(name);
                    if (stream != null) LoadValuesXml(stream);
                }
            }
        }

        /// <summary>Reads an Android values file: string, string-array, color, dimen (dp/sp/px), integer, bool, drawable (a colour), item.</summary>
        public static void LoadValuesXml(Stream xml)
        {
            var doc = System.Xml.Linq.XDocument.Load(xml);
            foreach (var e in doc.Root?.Elements() ?? Enumerable.Empty<System.Xml.Linq.XElement>())
            {
                var name = (string)e.Attribute("name");
                if (string.IsNullOrEmpty(name)) continue;
                var type = e.Name.LocalName == "item" ? (string)e.Attribute("type") ?? "string" : e.Name.LocalName;
                var text = UnescapeAndroid(e.Value);
                switch (type)
                {
                    case "string": Set("string", name, text); break;
                    case "string-array": Set("array", name, e.Elements("item").Select(i => UnescapeAndroid(i.Value)).ToArray()); break;
                    case "color": Set("color", name, Color.ParseColor(text.Trim())); break;
                    case "dimen": Set("dimen", name, ParseDimension(text.Trim())); break;
                    case "integer": Set("integer", name, int.Parse(text.Trim(), CultureInfo.InvariantCulture)); break;
                    case "bool": Set("bool", name, text.Trim() == "true"); break;
                    case "drawable": var color = Color.ParseColor(text.Trim()); SetDrawable(name, () => new ColorDrawable(color)); break;
                    case "id": Id("id", name); break;
                }
            }
        }

        static string UnescapeAndroid(string s)
        {
            s = s.Trim();
            if (s.Length >= 2 && s[0] == '"' && s[^1] == '"') s = s.Substring(1, s.Length - 2);
            return s.Replace("\\'", "'").Replace("\\\"", "\"").Replace("\\n", "\n").Replace("\\t", "\t").Replace("\\@", "@").Replace("\\?", "?");
        }

        static float ParseDimension(string s)
        {
            var dm = Resources.System.DisplayMetrics;
            float N(string suffix) => float.Parse(s.Substring(0, s.Length - suffix.Length), CultureInfo.InvariantCulture);
            if (s.EndsWith("dip")) return N("dip") * dm.Density;
            if (s.EndsWith("dp")) return N("dp") * dm.Density;
            if (s.EndsWith("sp")) return N("sp") * dm.ScaledDensity;
            if (s.EndsWith("px")) return N("px");
            return float.Parse(s, CultureInfo.InvariantCulture);
        }

        static readonly string[] DrawableFolders = { "drawable", "drawable-xxhdpi", "drawable-xhdpi", "drawable-hdpi", "drawable-mdpi", "drawable-nodpi", "mipmap-xxhdpi", "mipmap-xhdpi", "mipmap-hdpi", "mipmap-mdpi" };
        static readonly string[] DrawableExtensions = { ".png", ".9.png", ".jpg", ".jpeg", ".webp", ".gif" };

        /// <summary>An image file for a drawable name: in the resource folders, or an embedded resource ending with .drawable.name.png (etc.).</summary>
        static Func<byte[]> FindDrawableFile(string name)
        {
            foreach (var dir in ResourceDirectories.ToArray())
                foreach (var folder in DrawableFolders)
                    foreach (var ext in DrawableExtensions)
                    {
                        var path = Path.Combine(dir, folder, name + ext);
                        if (File.Exists(path)) return () => File.ReadAllBytes(path);
                    }
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (asm.IsDynamic) continue;
                string[] names;
                try { names = asm.GetManifestResourceNames(); } catch { continue; }
                var match = names.FirstOrDefault(n => DrawableExtensions.Any(ext => n.EndsWith("." + name + ext, StringComparison.OrdinalIgnoreCase)) && n.Contains("drawable", StringComparison.OrdinalIgnoreCase));
                if (match != null)
                    return () =>
                    {
                        using var s = asm.GetManifestResourceStream(match);
                        using var ms = new MemoryStream();
                        s.CopyTo(ms);
                        return ms.ToArray();
                    };
            }
            return null;
        }

        static int SetDrawableFile(string name, Func<byte[]> file)
        {
            SetDrawable(name, () =>
            {
                var bytes = file();
                var bitmap = BitmapFactory.DecodeByteArray(bytes, 0, bytes.Length);
                return bitmap == null ? new ColorDrawable(Color.Transparent) : new BitmapDrawable(Resources.System, bitmap);
            });
            return Find("drawable", name);
        }
        public static string GetString(string name) => TryGetValue(Find("string", name), out var v) ? v as string : null;
    }

    public class Resources : Java.Lang.Object
    {
        static Resources _system;
        /// <summary>
        /// Every Resources object reads the same static ResourceRegistry, so System also gives the
        /// app's own strings, colours and drawables. On Android the system Resources hold framework
        /// resources only.
        /// </summary>
        public static Resources System => _system ??= new Resources(new AssetManager(), new DisplayMetrics(), new Configuration());

        public Resources(AssetManager assets, DisplayMetrics metrics, Configuration config)
        {
            Assets = assets; DisplayMetrics = metrics; Configuration = config;
        }
        protected Resources(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public AssetManager Assets { get; }
        public DisplayMetrics DisplayMetrics { get; }
        public Configuration Configuration { get; }
        /// <summary>
        /// Only the locale is copied, and the metrics argument and the other configuration fields
        /// are ignored. Android updates the whole configuration and the display metrics.
        /// </summary>
        public void UpdateConfiguration(Configuration config, DisplayMetrics metrics) { if (config != null) Configuration.Locale = config.Locale; }

        /// <summary>The id of a named resource: ids ("id") are made on first use; other types only
        /// when a value was registered or the id was used before, else 0 (Android's "not found").</summary>
        public int GetIdentifier(string name, string defType, string defPackage)
        {
            if (string.IsNullOrEmpty(name)) return 0;
            var colon = name.IndexOf(':');
            if (colon >= 0) name = name.Substring(colon + 1);
            var slash = name.IndexOf('/');
            if (slash >= 0) { defType = name.Substring(0, slash).TrimStart('@'); name = name.Substring(slash + 1); }
            if (defPackage == "android") return ResourceRegistry.Framework(defType, name);
            return defType == "id" ? ResourceRegistry.Id("id", name) : ResourceRegistry.Find(defType, name);
        }
        public string GetResourceName(int resid) => ResourceRegistry.NameOf(resid) is string n ? $"{Android.App.ActivityHost.PackageName}:{ResourceRegistry.TypeOf(resid)}/{n}" : throw new NotFoundException(resid);
        public string GetResourceEntryName(int resid) => ResourceRegistry.NameOf(resid) ?? throw new NotFoundException(resid);
        public string GetResourceTypeName(int resid) => ResourceRegistry.TypeOf(resid) ?? throw new NotFoundException(resid);

        T Value<T>(int id)
        {
            if (ResourceRegistry.TryGetValue(id, out var v) && v is T t) return t;
            throw new NotFoundException(id);
        }

        public string GetString(int id) => Value<string>(id);
        /// <summary>
        /// Only %s, %d and %f, their positional forms and %% become .NET placeholders, so "%1$s has
        /// %2$d" becomes "{0} has {1}". Other Java specifiers such as %.2f or %x stay as literal
        /// text, unlike Android, which formats them.
        /// </summary>
        public string GetString(int id, params Java.Lang.Object[] formatArgs) =>
            JavaFormat(GetString(id), formatArgs?.Select(a => (object)a?.ToString()).ToArray() ?? Array.Empty<object>());
        /// <summary>
        /// This gives plain text without any styling, where Android returns styled text for strings
        /// that carry markup.
        /// </summary>
        public Java.Lang.ICharSequence GetText(int id) => new Java.Lang.String(GetString(id));
        public string[] GetStringArray(int id) => Value<string[]>(id);
        public Color GetColor(int id) => Value<Color>(id);
        /// <summary>
        /// The theme is ignored, while Android resolves theme attribute references inside the
        /// colour.
        /// </summary>
        public Color GetColor(int id, Theme theme) => GetColor(id);
        /// <summary>
        /// This is always a single-colour list built from a colour value. Android also loads
        /// state-dependent colour list resources, which throw NotFoundException here because their
        /// value is not a Color.
        /// </summary>
        public ColorStateList GetColorStateList(int id) => ColorStateList.ValueOf(GetColor(id));
        public float GetDimension(int id) => Value<float>(id);
        /// <summary>
        /// Math.Round rounds halves to even and can give 0, so 2.5 gives 2 and 0.3 gives 0. Android
        /// rounds halves up (3) and turns a small nonzero size into at least 1 pixel.
        /// </summary>
        public int GetDimensionPixelSize(int id) => (int)Math.Round(GetDimension(id));
        public int GetDimensionPixelOffset(int id) => (int)GetDimension(id);
        public int GetInteger(int id) => Value<int>(id);
        public bool GetBoolean(int id) => Value<bool>(id);
        public Drawable GetDrawable(int id)
        {
            var drawable = Value<Func<Drawable>>(id)();
            drawable.ResourceName = ResourceRegistry.NameOf(id);
            return drawable;
        }
        public Drawable GetDrawable(int id, Theme theme) => GetDrawable(id);

        /// <summary>Java-style format (%s, %d, %1$s) turned into .NET placeholders.</summary>
        internal static string JavaFormat(string format, object[] args)
        {
            if (format == null) return null;
            int next = 0;
            var net = global::System.Text.RegularExpressions.Regex.Replace(format.Replace("{", "{{").Replace("}", "}}"), @"%(?:(\d+)\$)?[sdf]|%%", m =>
            {
                if (m.Value == "%%") return "%";
                var index = m.Groups[1].Success ? int.Parse(m.Groups[1].Value) - 1 : next++;
                return "{" + index + "}";
            });
            return string.Format(CultureInfo.InvariantCulture, net, args);
        }

        public Theme NewTheme() => new Theme();

        public class Theme : Java.Lang.Object
        {
            /// <summary>
            /// This does nothing, where Android applies the style's attributes to the theme.
            /// </summary>
            public void ApplyStyle(int resId, bool force) { }
            /// <summary>
            /// This is always false, so no theme attribute such as SelectableItemBackground or
            /// ColorPrimary ever resolves. Android fills outValue from the theme.
            /// </summary>
            public bool ResolveAttribute(int resid, TypedValue outValue, bool resolveRefs) => false;
        }

        public class NotFoundException : Android.Util.AndroidRuntimeException
        {
            public NotFoundException() : base("Resource not found") { }
            public NotFoundException(string name) : base(name) { }
            public NotFoundException(int id) : base($"Resource ID #0x{id:x}") { }
        }
    }

    public enum UiMode { NightNo = 16, NightYes = 32, NightMask = 48 }

    public class Configuration : Java.Lang.Object
    {
        public Configuration() { }
        public Configuration(Configuration o) { if (o != null) { Locale = o.Locale; UiMode = o.UiMode; FontScale = o.FontScale; } }
        public Java.Util.Locale Locale { get; set; }
        public void SetLocale(Java.Util.Locale locale) => Locale = locale;
        public UiMode UiMode { get; set; } = UiMode.NightNo;
        public float FontScale { get; set; } = 1f;
        /// <summary>
        /// These are fixed defaults of 360 by 640 dp, whereas Android reports the real screen size.
        /// </summary>
        public int ScreenWidthDp { get; set; } = 360;
        public int ScreenHeightDp { get; set; } = 640;
    }

    /// <summary>Per-state colours; the first listed state set that matches wins (Android's rule).</summary>
    public class ColorStateList : Java.Lang.Object
    {
        readonly int[][] _states;
        readonly int[] _colors;

        public ColorStateList(int[][] states, int[] colors)
        {
            _states = states ?? Array.Empty<int[]>();
            _colors = colors ?? Array.Empty<int>();
        }
        protected ColorStateList(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { _states = Array.Empty<int[]>(); _colors = Array.Empty<int>(); }

        public static ColorStateList ValueOf(Color color) => new ColorStateList(new[] { Array.Empty<int>() }, new[] { color.ToArgb() });

        public int DefaultColor
        {
            get
            {
                for (int i = 0; i < _states.Length; i++) if (_states[i].Length == 0) return _colors[i];
                return _colors.Length > 0 ? _colors[0] : 0;
            }
        }
        public bool IsStateful => _states.Any(s => s.Length > 0);
        public int GetColorForState(int[] stateSet, Color defaultColor)
        {
            stateSet ??= Array.Empty<int>();
            for (int i = 0; i < _states.Length && i < _colors.Length; i++)
                if (_states[i].All(s => s > 0 ? stateSet.Contains(s) : !stateSet.Contains(-s))) return _colors[i];
            return defaultColor.ToArgb();
        }
        public override string ToString() => $"ColorStateList(default #{DefaultColor:X8})";
    }

    /// <summary>
    /// Assets: a file is looked up in the registered folders (RootDirectories; by default "assets"
    /// next to the program) and then among the embedded resources of the loaded assemblies whose
    /// name ends with the asset path (slashes as dots). Missing assets throw FileNotFoundException.
    /// </summary>
    public sealed class AssetManager : Java.Lang.Object
    {
        internal static AssetManager Shared => Resources.System.Assets;
        public static IList<string> RootDirectories { get; } = new List<string> { Path.Combine(AppContext.BaseDirectory, "assets") };

        internal AssetManager() { }

        public Stream Open(string fileName) => Open(fileName, Access.Streaming);
        /// <summary>
        /// The access mode is ignored, and each stream is returned as the file or embedded resource
        /// gives it.
        /// </summary>
        public Stream Open(string fileName, Access accessMode)
        {
            if (string.IsNullOrEmpty(fileName)) throw new Java.IO.FileNotFoundException("(empty asset name)");
            foreach (var root in RootDirectories)
            {
                var path = Path.Combine(root, fileName.Replace('/', Path.DirectorySeparatorChar));
                if (File.Exists(path)) return File.OpenRead(path);
            }
            var suffix = "." + fileName.Replace('/', '.').Replace('\\', '.');
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (asm.IsDynamic) continue;
                string[] names;
                try { names = asm.GetManifestResourceNames(); } catch { continue; }
                var match = names.FirstOrDefault(n => n.EndsWith(suffix, StringComparison.OrdinalIgnoreCase) || n.Equals(fileName, StringComparison.OrdinalIgnoreCase));
                if (match != null) return asm.GetManifestResourceStream(match);
            }
            throw new Java.IO.FileNotFoundException(fileName);
        }

        /// <summary>
        /// Only the asset folders on disk are listed, so assets that Open finds among embedded
        /// resources do not show up.
        /// </summary>
        public string[] List(string path)
        {
            var result = new SortedSet<string>();
            foreach (var root in RootDirectories)
            {
                var dir = Path.Combine(root, (path ?? "").Replace('/', Path.DirectorySeparatorChar));
                if (!Directory.Exists(dir)) continue;
                foreach (var e in Directory.EnumerateFileSystemEntries(dir)) result.Add(Path.GetFileName(e));
            }
            return result.ToArray();
        }

        public enum Access { Unknown = 0, Random = 1, Streaming = 2, Buffer = 3 }
    }
}

namespace Android
{
    /// <summary>android.R: the framework's own attribute and id constants (values as on Android).</summary>
    public sealed partial class Resource
    {
        public sealed partial class Attribute
        {
            public const int StateEnabled = 16842910;
            public const int StateChecked = 16842912;
            public const int StatePressed = 16842919;
            public const int StateFocused = 16842908;
            public const int StateSelected = 16842913;
            public const int StateActivated = 16843518;
            public const int SelectableItemBackground = 16843534;
            public const int ColorPrimary = 16843827;
        }

        public sealed partial class Id
        {
            public const int Content = 16908290;
            public const int Home = 16908332;
            public const int Text1 = 16908308;
        }

        public sealed partial class Color
        {
            public const int Transparent = 17170445;
            public const int White = 17170443;
            public const int Black = 17170444;
        }

        public sealed partial class Style
        {
            public const int ThemeTranslucentNoTitleBar = 16973840;
        }
    }
}
