// Stand-in for the Microsoft App Center SDK (not served here): Microsoft.AppCenter.Analytics.
// Tracked events are kept in memory (also before the SDK is started, marked as not sent).
namespace Microsoft.AppCenter.Analytics
{
    /// <summary>
    /// One tracked event as it would have been sent.
    /// </summary>
    public sealed record TrackedEvent(string Name, IReadOnlyDictionary<string, string> Properties, DateTimeOffset Time, bool Sent);

    public static class Analytics
    {
        private static readonly object Sync = new();
        private static readonly List<TrackedEvent> Events = new();

        public static IReadOnlyList<TrackedEvent> TrackedEvents
        {
            get
            {
                lock (Sync)
                    return Events.ToArray();
            }
        }

        public static void TrackEvent(string name, IDictionary<string, string> properties = null)
        {
            if (string.IsNullOrWhiteSpace(name))
                return;

            var copy = properties == null ? new Dictionary<string, string>() : new Dictionary<string, string>(properties);
            lock (Sync)
                Events.Add(new TrackedEvent(name, copy, DateTimeOffset.Now, AppCenter.IsRunning(typeof(Analytics))));
        }

        internal static void Clear()
        {
            lock (Sync)
                Events.Clear();
        }
    }
}
