// Stand-in for Android (Mono.Android: Android.Util, Android.Net.Uri, Android.Provider), no Android
// here: a fixed 1080x1920 screen at density 3 (xxhdpi) unless a host sets another; TypedValue does
// the real unit maths; Log writes to the console error stream; Uri parses with System.Uri rules.
using System.IO;
using Android.Runtime;

namespace Android.Util
{
    public enum ComplexUnitType { Px = 0, Dip = 1, Sp = 2, Pt = 3, In = 4, Mm = 5 }

    public class DisplayMetrics : Java.Lang.Object
    {
        public DisplayMetrics() { }
        /// <summary>
        /// A new DisplayMetrics here already describes a 1080x1920 screen at density 3 and 480 dpi.
        /// On Android a freshly constructed one holds zeros until it is filled or SetToDefaults is
        /// called.
        /// </summary>
        public int WidthPixels { get; set; } = 1080;
        public int HeightPixels { get; set; } = 1920;
        public float Density { get; set; } = 3f;
        public float ScaledDensity { get; set; } = 3f;
        public DisplayMetricsDensity DensityDpi { get; set; } = DisplayMetricsDensity.Xxhigh;
        public float Xdpi { get; set; } = 480f;
        public float Ydpi { get; set; } = 480f;
        public void SetTo(DisplayMetrics o)
        {
            WidthPixels = o.WidthPixels; HeightPixels = o.HeightPixels; Density = o.Density; ScaledDensity = o.ScaledDensity;
            DensityDpi = o.DensityDpi; Xdpi = o.Xdpi; Ydpi = o.Ydpi;
        }
    }

    public enum DisplayMetricsDensity { Low = 120, Medium = 160, High = 240, Xhigh = 320, Xxhigh = 480, Xxxhigh = 640 }

    public class TypedValue : Java.Lang.Object
    {
        public int Data { get; set; }
        public int ResourceId { get; set; }
        public static float ApplyDimension(ComplexUnitType unit, float value, DisplayMetrics metrics) => unit switch
        {
            ComplexUnitType.Px => value,
            ComplexUnitType.Dip => value * metrics.Density,
            ComplexUnitType.Sp => value * metrics.ScaledDensity,
            ComplexUnitType.Pt => value * metrics.Xdpi / 72f,
            ComplexUnitType.In => value * metrics.Xdpi,
            ComplexUnitType.Mm => value * metrics.Xdpi / 25.4f,
            _ => 0,
        };
    }

    public interface IAttributeSet : IJavaObject
    {
        int AttributeCount { get; }
    }

    public class AndroidException : Java.Lang.Exception
    {
        public AndroidException() { }
        public AndroidException(string message) : base(message) { }
    }

    public class AndroidRuntimeException : Java.Lang.RuntimeException
    {
        public AndroidRuntimeException() { }
        public AndroidRuntimeException(string message) : base(message) { }
    }

    public enum LogPriority { Verbose = 2, Debug = 3, Info = 4, Warn = 5, Error = 6, Assert = 7 }

    /// <summary>Logcat: lines go to Console.Error (and to Lines, newest last, for inspection).</summary>
    public static class Log
    {
        /// <summary>
        /// Unlike logcat, lines are only kept in this list, capped at the newest 2000. They reach
        /// Console.Error only when Echo is set, and it is not set by default.
        /// </summary>
        static readonly List<string> _lines = new();
        public static IReadOnlyList<string> Lines { get { lock (_lines) return _lines.ToArray(); } }
        public static bool Echo { get; set; } = false;

        static int Write(LogPriority p, string tag, string msg)
        {
            var line = $"{p.ToString()[0]}/{tag}: {msg}";
            lock (_lines) { _lines.Add(line); if (_lines.Count > 2000) _lines.RemoveAt(0); }
            if (Echo) Console.Error.WriteLine(line);
            return line.Length;
        }

        public static int Verbose(string tag, string msg) => Write(LogPriority.Verbose, tag, msg);
        public static int Debug(string tag, string msg) => Write(LogPriority.Debug, tag, msg);
        public static int Info(string tag, string msg) => Write(LogPriority.Info, tag, msg);
        public static int Warn(string tag, string msg) => Write(LogPriority.Warn, tag, msg);
        public static int Error(string tag, string msg) => Write(LogPriority.Error, tag, msg);
        /// <summary>
        /// Only the throwable's message is appended, after a space. Android's Log.e appends the
        /// full stack trace on a new line.
        /// </summary>
        public static int Error(string tag, string msg, Java.Lang.Throwable tr) => Write(LogPriority.Error, tag, msg + " " + tr?.Message);
        public static int Wtf(string tag, string msg) => Write(LogPriority.Assert, tag, msg);
        public static int WriteLine(LogPriority priority, string tag, string msg) => Write(priority, tag, msg);
        /// <summary>
        /// Always true here. On Android the default threshold is Info, so Verbose and Debug report
        /// false unless the tag's level is raised.
        /// </summary>
        public static bool IsLoggable(string tag, LogPriority level) => true;
    }

    public sealed class Size : Java.Lang.Object
    {
        public Size(int width, int height) { Width = width; Height = height; }
        public int Width { get; }
        public int Height { get; }
    }

    public class SparseArray : Java.Lang.Object
    {
        readonly SortedDictionary<int, Java.Lang.Object> _map = new();
        public void Put(int key, Java.Lang.Object value) => _map[key] = value;
        public Java.Lang.Object Get(int key) => _map.TryGetValue(key, out var v) ? v : null;
        public void Remove(int key) => _map.Remove(key);
        public int Size() => _map.Count;
    }

    public static class Base64
    {
        /// <summary>
        /// The flags are ignored and both alphabets are accepted. Convert.FromBase64String requires
        /// padding, so unpadded input throws FormatException here, whereas Android's decoder
        /// accepts it.
        /// </summary>
        public static byte[] Decode(string str, Base64Flags flags) => Convert.FromBase64String(str.Replace('-', '+').Replace('_', '/').Replace("\n", ""));
        public static string EncodeToString(byte[] input, Base64Flags flags)
        {
            // Without NoWrap, Android breaks the output into 76-character lines. Here Default,
            // NoWrap and Crlf all give the same single unwrapped line.
            var s = Convert.ToBase64String(input);
            if ((flags & Base64Flags.UrlSafe) != 0) s = s.Replace('+', '-').Replace('/', '_');
            if ((flags & Base64Flags.NoPadding) != 0) s = s.TrimEnd('=');
            return s;
        }
    }

    [Flags] public enum Base64Flags { Default = 0, NoPadding = 1, NoWrap = 2, Crlf = 4, UrlSafe = 8 }
}

namespace Android.Net
{
    /// <summary>android.net.Uri: parsed lazily like Android (an unparseable string still gives a Uri).</summary>
    public abstract class Uri : Java.Lang.Object, Android.OS.IParcelable
    {
        public int DescribeContents() => 0;
        public void WriteToParcel(Android.OS.Parcel dest, Android.OS.ParcelableWriteFlags flags) { }

        protected Uri() { }
        protected Uri(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public static Uri Parse(string uriString) => new StringUri(uriString ?? throw new Java.Lang.NullPointerException("uriString"));
        public static Uri FromFile(Java.IO.File file) => Parse("file://" + file?.AbsolutePath);
        public static Uri WithAppendedPath(Uri baseUri, string pathSegment) => baseUri.BuildUpon().AppendEncodedPath(pathSegment).Build();
        public static string Encode(string s) => System.Uri.EscapeDataString(s ?? "");
        public static string Decode(string s) => System.Uri.UnescapeDataString(s ?? "");
        public static Uri Empty { get; } = new StringUri("");

        public abstract string Scheme { get; }
        public abstract string Host { get; }
        public abstract int Port { get; }
        public abstract string Path { get; }
        public abstract string EncodedPath { get; }
        public abstract string Query { get; }
        public abstract string EncodedQuery { get; }
        public abstract string Fragment { get; }
        public abstract string Authority { get; }
        public abstract string EncodedAuthority { get; }
        public abstract string SchemeSpecificPart { get; }
        public abstract IList<string> PathSegments { get; }
        public string LastPathSegment => PathSegments.LastOrDefault();
        public bool IsAbsolute => Scheme != null;
        public bool IsRelative => Scheme == null;
        public bool IsHierarchical => SchemeSpecificPart == null || SchemeSpecificPart.StartsWith("/");

        public string GetQueryParameter(string key) => QueryParams().FirstOrDefault(p => p.key == key).value;
        public IList<string> GetQueryParameters(string key) => QueryParams().Where(p => p.key == key).Select(p => p.value).ToList();
        public ICollection<string> QueryParameterNames => QueryParams().Select(p => p.key).Distinct().ToList();
        public bool GetBooleanQueryParameter(string key, bool defaultValue)
        {
            var v = GetQueryParameter(key);
            // The comparison is case-sensitive, so "FALSE" counts as true. Android lowercases the
            // value before checking for "false" or "0".
            return v == null ? defaultValue : !(v == "false" || v == "0");
        }

        IEnumerable<(string key, string value)> QueryParams()
        {
            var q = EncodedQuery;
            if (string.IsNullOrEmpty(q)) yield break;
            foreach (var part in q.Split('&'))
            {
                if (part.Length == 0) continue;
                var eq = part.IndexOf('=');
                var k = eq < 0 ? part : part.Substring(0, eq);
                var v = eq < 0 ? "" : part.Substring(eq + 1);
                yield return (Decode(k.Replace('+', ' ')), Decode(v.Replace('+', ' ')));
            }
        }

        public Builder BuildUpon() => new Builder().Scheme(Scheme).EncodedAuthority(EncodedAuthority).EncodedPath(EncodedPath).EncodedQuery(EncodedQuery).Fragment(Fragment);

        public override bool Equals(object obj) => obj is Uri u && u.ToString() == ToString();
        public override int GetHashCode() => ToString().GetHashCode();

        sealed class StringUri : Uri
        {
            readonly string _s;
            public StringUri(string s) { _s = s; }
            public override string ToString() => _s;

            int SchemeSep => _s.IndexOf(':') is var i && i > 0 && _s.Substring(0, i).All(c => char.IsLetterOrDigit(c) || c is '+' or '-' or '.') ? i : -1;
            public override string Scheme => SchemeSep > 0 ? _s.Substring(0, SchemeSep) : null;
            public override string SchemeSpecificPart { get { var ssp = _s.Substring(SchemeSep + 1); var h = ssp.IndexOf('#'); return Decode(h >= 0 ? ssp.Substring(0, h) : ssp); } }
            string AfterScheme => _s.Substring(SchemeSep + 1);
            string Hier { get { var a = AfterScheme; var i = a.IndexOfAny(new[] { '?', '#' }); return i >= 0 ? a.Substring(0, i) : a; } }
            public override string EncodedAuthority => Hier.StartsWith("//") ? Hier.Substring(2).Split('/')[0] : null;
            public override string Authority => EncodedAuthority == null ? null : Decode(EncodedAuthority);
            public override string Host
            {
                get
                {
                    var a = EncodedAuthority;
                    if (a == null) return null;
                    var at = a.LastIndexOf('@'); if (at >= 0) a = a.Substring(at + 1);
                    var colon = a.LastIndexOf(':'); if (colon >= 0 && !a.EndsWith("]")) a = a.Substring(0, colon);
                    return Decode(a);
                }
            }
            public override int Port
            {
                get
                {
                    var a = EncodedAuthority;
                    var colon = a?.LastIndexOf(':') ?? -1;
                    return colon >= 0 && int.TryParse(a.Substring(colon + 1), out var p) ? p : -1;
                }
            }
            public override string EncodedPath
            {
                get
                {
                    var h = Hier;
                    if (h.StartsWith("//")) { var i = h.IndexOf('/', 2); return i >= 0 ? h.Substring(i) : ""; }
                    return SchemeSep > 0 && !h.StartsWith("/") ? null : h;
                }
            }
            public override string Path => EncodedPath == null ? null : Decode(EncodedPath);
            public override string EncodedQuery
            {
                get
                {
                    var q = _s.IndexOf('?'); if (q < 0) return null;
                    var h = _s.IndexOf('#', q);
                    return h >= 0 ? _s.Substring(q + 1, h - q - 1) : _s.Substring(q + 1);
                }
            }
            public override string Query => EncodedQuery == null ? null : Decode(EncodedQuery);
            public override string Fragment { get { var h = _s.IndexOf('#'); return h >= 0 ? Decode(_s.Substring(h + 1)) : null; } }
            public override IList<string> PathSegments => (Path ?? "").Split('/', StringSplitOptions.RemoveEmptyEntries).ToList();
        }

        public sealed class Builder : Java.Lang.Object
        {
            string _scheme, _authority, _path = "", _query, _fragment;
            public Builder() { }
            public Builder Scheme(string scheme) { _scheme = scheme; return this; }
            public Builder Authority(string authority) { _authority = authority == null ? null : Encode(authority); return this; }
            public Builder EncodedAuthority(string authority) { _authority = authority; return this; }
            public Builder Path(string path) { _path = path == null ? "" : string.Join("/", path.Split('/').Select(Encode)); return this; }
            public Builder EncodedPath(string path) { _path = path ?? ""; return this; }
            public Builder AppendPath(string segment) => AppendEncodedPath(Encode(segment));
            public Builder AppendEncodedPath(string segment)
            {
                if (string.IsNullOrEmpty(segment)) return this;
                _path = _path.TrimEnd('/') + "/" + segment.TrimStart('/');
                return this;
            }
            public Builder Query(string query) { _query = query == null ? null : Encode(query); return this; }
            public Builder EncodedQuery(string query) { _query = query; return this; }
            public Builder AppendQueryParameter(string key, string value)
            {
                var pair = Encode(key) + "=" + Encode(value);
                _query = string.IsNullOrEmpty(_query) ? pair : _query + "&" + pair;
                return this;
            }
            public Builder ClearQuery() { _query = null; return this; }
            public Builder Fragment(string fragment) { _fragment = fragment; return this; }
            public Uri Build()
            {
                var sb = new System.Text.StringBuilder();
                if (_scheme != null) sb.Append(_scheme).Append(':');
                if (_authority != null) sb.Append("//").Append(_authority);
                if (_authority != null && _path.Length > 0 && !_path.StartsWith("/")) sb.Append('/');
                sb.Append(_path);
                if (_query != null) sb.Append('?').Append(_query);
                if (_fragment != null) sb.Append('#').Append(Encode(_fragment));
                return Parse(sb.ToString());
            }
            public override string ToString() => Build().ToString();
        }
    }
}

namespace Android.Provider
{
    public static class MediaStore
    {
        public const string ActionImageCapture = "android.media.action.IMAGE_CAPTURE";
        public const string ExtraOutput = "output";
    }

    public static class Settings
    {
        public const string ActionApplicationDetailsSettings = "android.settings.APPLICATION_DETAILS_SETTINGS";
        public const string ActionAppNotificationSettings = "android.settings.APP_NOTIFICATION_SETTINGS";
        public const string ActionSettings = "android.settings.SETTINGS";
        public const string ExtraAppPackage = "android.provider.extra.APP_PACKAGE";
        public const string ExtraChannelId = "android.provider.extra.CHANNEL_ID";

        public static class Secure
        {
            public const string AndroidId = "android_id";
            /// <summary>
            /// Returns one fixed string for AndroidId and null for every other name, ignoring the
            /// resolver, whereas a device reads its stored settings.
            /// </summary>
            public static string GetString(Android.Content.ContentResolver resolver, string name) => name == AndroidId ? "0000000000000000" : null;
        }
    }
}

namespace Android.Content
{
    public class ContentResolver : Java.Lang.Object
    {
        public Stream OpenInputStream(Android.Net.Uri uri)
        {
            var path = uri?.Path;
            // Only file URIs that name an existing file open here; content and every other scheme
            // throw FileNotFoundException. Android's resolver also serves content and resource
            // URIs.
            if (uri?.Scheme == "file" && path != null && File.Exists(path)) return File.OpenRead(path);
            throw new Java.IO.FileNotFoundException(uri?.ToString());
        }
        public string GetType(Android.Net.Uri uri) => null;
    }
}
