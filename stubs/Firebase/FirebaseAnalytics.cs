// Stand-in for the Firebase Analytics SDK (not served here): Firebase.Analytics.FirebaseAnalytics.
// Platform neutral (no Android context or Bundle): events and settings are kept in memory; events
// logged while collection is off are dropped, as the SDK does.
namespace Firebase.Analytics
{
    /// <summary>
    /// One logged event.
    /// </summary>
    public sealed record LoggedEvent(string Name, IReadOnlyDictionary<string, object> Parameters, DateTimeOffset Time);

    public class FirebaseAnalytics
    {
        private static readonly object Sync = new();
        private static FirebaseAnalytics _instance;

        private readonly List<LoggedEvent> _events = new();
        private readonly Dictionary<string, string> _userProperties = new();

        private FirebaseAnalytics()
        {
        }

        /// <summary>
        /// The app's analytics instance (created on first use).
        /// </summary>
        public static FirebaseAnalytics GetInstance()
        {
            lock (Sync)
                return _instance ??= new FirebaseAnalytics();
        }

        /// <summary>
        /// Collection starts off until the app enables it.
        /// </summary>
        public bool IsAnalyticsCollectionEnabled { get; private set; }

        public string UserId { get; private set; }

        public IReadOnlyList<LoggedEvent> LoggedEvents
        {
            get
            {
                lock (_events)
                    return _events.ToArray();
            }
        }

        public IReadOnlyDictionary<string, string> UserProperties
        {
            get
            {
                lock (_events)
                    return new Dictionary<string, string>(_userProperties);
            }
        }

        public void SetAnalyticsCollectionEnabled(bool enabled)
        {
            lock (_events)
                IsAnalyticsCollectionEnabled = enabled;
        }

        public void LogEvent(string name, IDictionary<string, object> parameters = null)
        {
            if (string.IsNullOrWhiteSpace(name))
                return;

            lock (_events)
            {
                if (!IsAnalyticsCollectionEnabled)
                    return;
                _events.Add(new LoggedEvent(name, parameters == null ? new Dictionary<string, object>() : new Dictionary<string, object>(parameters), DateTimeOffset.Now));
            }
        }

        public void SetUserId(string userId)
        {
            lock (_events)
                UserId = userId;
        }

        public void SetUserProperty(string name, string value)
        {
            lock (_events)
            {
                if (value == null)
                    _userProperties.Remove(name);
                else
                    _userProperties[name] = value;
            }
        }

        /// <summary>
        /// Drops everything logged and turns collection off again.
        /// </summary>
        public void ResetAnalyticsData()
        {
            lock (_events)
            {
                _events.Clear();
                _userProperties.Clear();
                UserId = null;
            }
        }
    }
}
