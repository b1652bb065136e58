// Stand-in for the Microsoft App Center SDK (not served here): Microsoft.AppCenter.Crashes.
// Tracked errors are kept in memory.
namespace Microsoft.AppCenter.Crashes
{
    /// <summary>
    /// A file sent along with an error report.
    /// </summary>
    public class ErrorAttachmentLog
    {
        public string FileName { get; private set; }

        public string ContentType { get; private set; }

        public byte[] Data { get; private set; }

        public static ErrorAttachmentLog AttachmentWithText(string text, string fileName) =>
            new() { FileName = fileName, ContentType = "text/plain", Data = System.Text.Encoding.UTF8.GetBytes(text ?? string.Empty) };

        public static ErrorAttachmentLog AttachmentWithBinary(byte[] data, string fileName, string contentType) =>
            new() { FileName = fileName, ContentType = contentType, Data = data ?? Array.Empty<byte>() };
    }

    /// <summary>
    /// One tracked error as it would have been sent.
    /// </summary>
    public sealed record TrackedError(Exception Exception, IReadOnlyDictionary<string, string> Properties, IReadOnlyList<ErrorAttachmentLog> Attachments, DateTimeOffset Time, bool Sent);

    public static class Crashes
    {
        private static readonly object Sync = new();
        private static readonly List<TrackedError> Errors = new();

        public static IReadOnlyList<TrackedError> TrackedErrors
        {
            get
            {
                lock (Sync)
                    return Errors.ToArray();
            }
        }

        public static void TrackError(Exception exception, IDictionary<string, string> properties = null, params ErrorAttachmentLog[] attachments)
        {
            if (exception == null)
                return;

            var copy = properties == null ? new Dictionary<string, string>() : new Dictionary<string, string>(properties);
            // Nothing goes over the network, unlike App Center, which sends the report to its
            // service; the error is only recorded, with Sent true just when Crashes was started
            // and the SDK is enabled.
            lock (Sync)
                Errors.Add(new TrackedError(exception, copy, attachments ?? Array.Empty<ErrorAttachmentLog>(), DateTimeOffset.Now, AppCenter.IsRunning(typeof(Crashes))));
        }

        internal static void Clear()
        {
            lock (Sync)
                Errors.Clear();
        }
    }
}
