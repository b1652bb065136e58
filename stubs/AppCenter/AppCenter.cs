// Stand-in for the Microsoft App Center SDK (not served here): Microsoft.AppCenter.AppCenter.
// Nothing leaves the machine; started services and what they are sent are kept in memory so a
// caller (or a test) can read them back.
namespace Microsoft.AppCenter
{
    /// <summary>
    /// The SDK entry point: started once with an app secret and the services to run.
    /// </summary>
    public static class AppCenter
    {
        private static readonly object Sync = new();
        private static readonly List<Type> StartedServices = new();
        private static bool _enabled = true;

        public static bool Configured { get; private set; }

        public static string AppSecret { get; private set; }

        public static IReadOnlyList<Type> Services
        {
            get
            {
                lock (Sync)
                    return StartedServices.ToArray();
            }
        }

        /// <summary>
        /// Configures the SDK with <paramref name="appSecret"/> and starts <paramref name="services"/>.
        /// A second call only adds services.
        /// </summary>
        public static void Start(string appSecret, params Type[] services)
        {
            if (string.IsNullOrWhiteSpace(appSecret))
                throw new ArgumentException("An app secret is needed", nameof(appSecret));

            lock (Sync)
            {
                AppSecret ??= appSecret;
                Configured = true;
                foreach (var service in services ?? Type.EmptyTypes)
                {
                    if (service != null && !StartedServices.Contains(service))
                        StartedServices.Add(service);
                }
            }
        }

        public static Task<bool> IsEnabledAsync()
        {
            lock (Sync)
                return Task.FromResult(Configured && _enabled);
        }

        public static Task SetEnabledAsync(bool enabled)
        {
            lock (Sync)
                _enabled = enabled;
            return Task.CompletedTask;
        }

        /// <summary>
        /// Whether <paramref name="service"/> was started and the SDK is enabled.
        /// </summary>
        internal static bool IsRunning(Type service)
        {
            lock (Sync)
                return Configured && _enabled && StartedServices.Contains(service);
        }

        /// <summary>
        /// Forgets the configuration and everything recorded (for a fresh start).
        /// </summary>
        public static void Reset()
        {
            lock (Sync)
            {
                Configured = false;
                AppSecret = null;
                _enabled = true;
                StartedServices.Clear();
            }
            Analytics.Analytics.Clear();
            Crashes.Crashes.Clear();
        }
    }
}
