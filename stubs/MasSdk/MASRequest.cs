// Stand-in for the CA MAS Foundation Android SDK binding (Com.CA.Mas.Foundation, not served here): the request builder, request and
// response bodies, responses, and multipart forms, as Zaldenia.MAS.Foundation builds and reads them.
using System.IO;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Com.CA.Mas.Foundation
{
    public interface IMASRequest
    {
        /// <summary>The endpoint as given to the builder; relative paths are sent to the gateway of the current configuration.</summary>
        Android.Net.Uri Url { get; }
        string Method { get; }
        IDictionary<string, IList<string>> Headers { get; }
        MASRequestBody Body { get; }
        MASResponseBody ResponseBody { get; }
        bool IsPublic { get; }
        /// <summary>1 = client credentials, 2 = password (as MAS.SetGrantFlow); 0 = the SDK's grant flow.</summary>
        int GrantFlow { get; }
    }

    public class MASRequestBuilder : Java.Lang.Object
    {
        private readonly Android.Net.Uri _url;
        private readonly Dictionary<string, IList<string>> _headers = new(StringComparer.OrdinalIgnoreCase);
        private string _method = "GET";
        private MASRequestBody _body;
        private MASResponseBody _responseBody;
        private bool _isPublic;
        private int _grantFlow;

        public MASRequestBuilder(Android.Net.Uri uri)
        {
            _url = uri ?? throw new ArgumentNullException(nameof(uri));
        }

        public MASRequestBuilder Header(string name, string value)
        {
            if (!_headers.TryGetValue(name, out var values))
                _headers[name] = values = new List<string>();
            values.Add(value);
            return this;
        }

        public MASRequestBuilder SetPublic()
        {
            _isPublic = true;
            return this;
        }

        public MASRequestBuilder Password()
        {
            _grantFlow = 2;
            return this;
        }

        public MASRequestBuilder ClientCredential()
        {
            _grantFlow = 1;
            return this;
        }

        public MASRequestBuilder Post(MASRequestBody body) => SetMethod("POST", body);
        public MASRequestBuilder Put(MASRequestBody body) => SetMethod("PUT", body);
        public MASRequestBuilder Delete(MASRequestBody body) => SetMethod("DELETE", body);
        public MASRequestBuilder Patch(MASRequestBody body) => SetMethod("PATCH", body);

        public MASRequestBuilder ResponseBody(MASResponseBody responseBody)
        {
            _responseBody = responseBody;
            return this;
        }

        public IMASRequest Build() => new Request(_url, _method, _headers.ToDictionary(i => i.Key, i => (IList<string>)i.Value.ToList(), StringComparer.OrdinalIgnoreCase), _body, _responseBody ?? MASResponseBody.JsonBody(), _isPublic, _grantFlow);

        private MASRequestBuilder SetMethod(string method, MASRequestBody body)
        {
            _method = method;
            _body = body;
            return this;
        }

        private sealed record Request(Android.Net.Uri Url, string Method, IDictionary<string, IList<string>> Headers, MASRequestBody Body,
            MASResponseBody ResponseBody, bool IsPublic, int GrantFlow) : IMASRequest;
    }

    /// <summary>A request body: its bytes and content type.</summary>
    public class MASRequestBody : Java.Lang.Object
    {
        private MASRequestBody(string contentType, byte[] content)
        {
            ContentType = contentType;
            Content = content;
        }

        public string ContentType { get; }
        public byte[] Content { get; }

        public static MASRequestBody JsonBody(Org.Json.JSONObject jsonObject) =>
            new("application/json; charset=utf-8", Encoding.UTF8.GetBytes(jsonObject?.ToString() ?? "{}"));

        public static MASRequestBody StringBody(string value) =>
            new("text/plain; charset=utf-8", Encoding.UTF8.GetBytes(value ?? ""));
    }

    public interface IMASResponseBody
    {
        /// <summary>java.lang.String, org.json.JSONObject or null, as the request's response body kind decides.</summary>
        Java.Lang.Object Content { get; }
        byte[] GetRawContent();
    }

    /// <summary>How a response body is read: as bytes, as text or as a JSON object.</summary>
    public class MASResponseBody : Java.Lang.Object, IMASResponseBody
    {
        private enum Kind { Bytes, Text, Json }

        private readonly Kind _kind;
        private byte[] _raw;

        private MASResponseBody(Kind kind) => _kind = kind;

        public static MASResponseBody ByteArrayBody() => new(Kind.Bytes);
        public static MASResponseBody StringBody() => new(Kind.Text);
        public static MASResponseBody JsonBody() => new(Kind.Json);

        public Java.Lang.Object Content { get; private set; }

        public byte[] GetRawContent() => _raw;

        /// <summary>A new body of the same kind holding <paramref name="raw"/>.</summary>
        internal MASResponseBody Read(byte[] raw)
        {
            var body = new MASResponseBody(_kind) { _raw = raw ?? Array.Empty<byte>() };
            var text = Encoding.UTF8.GetString(body._raw);
            switch (_kind)
            {
                case Kind.Text:
                    body.Content = new Java.Lang.String(text);
                    break;
                case Kind.Json:
                    // Only a JSON object fills the content; empty, array or malformed text leaves it null.
                    try
                    {
                        body.Content = string.IsNullOrWhiteSpace(text) || !text.TrimStart().StartsWith("{") ? null : new Org.Json.JSONObject(text);
                    }
                    catch (Org.Json.JSONException)
                    {
                        body.Content = null;
                    }
                    break;
            }
            return body;
        }
    }

    public interface IMASResponse
    {
        int ResponseCode { get; }
        string ResponseMessage { get; }
        IDictionary<string, IList<string>> Headers { get; }
        IMASResponseBody Body { get; }
    }

    internal sealed record MASResponse(int ResponseCode, string ResponseMessage, IDictionary<string, IList<string>> Headers, IMASResponseBody Body) : IMASResponse;

    /// <summary>A multipart form: text fields and files, sent in that order.</summary>
    public class MultiPart : Java.Lang.Object
    {
        public IDictionary<string, string> FormFields { get; } = new Dictionary<string, string>();
        public IList<MASFileObject> FileParts { get; } = new List<MASFileObject>();

        public void AddFormField(string key, string value) => FormFields[key] = value;
        public void AddFilePart(MASFileObject fileObject) => FileParts.Add(fileObject);
    }

    public class MASFileObject : Java.Lang.Object
    {
        private byte[] _bytes;

        public string FieldName { get; set; }
        public string FileName { get; set; }
        public string FileType { get; set; }
        public string FilePath { get; set; }

        public void SetFileBytes(byte[] bytes) => _bytes = bytes;
        public byte[] GetFileBytes() => _bytes ?? (FilePath is not null && File.Exists(FilePath) ? File.ReadAllBytes(FilePath) : Array.Empty<byte>());
    }
}
