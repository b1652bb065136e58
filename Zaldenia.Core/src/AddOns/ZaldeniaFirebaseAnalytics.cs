using System.Reflection;
using Zaldenia.Core.Common;
using Zaldenia.Core.Firebase.Analytics.Attributes;
using Zaldenia.Core.Firebase.Analytics.Services;
using Zaldenia.Core.Module;

namespace Zaldenia.Core.Firebase.Analytics.Attributes
{
    /// <summary>
    /// Firebase Analytics settings; the app puts the (derived) attribute on its application class.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public class FirebaseAnalyticsConfigurationAttribute : Attribute
    {
        /// <summary>
        /// When it returns true Firebase is not set up (the service is registered but never
        /// registers successfully).
        /// </summary>
        public Func<bool> SkipConfigureFunc { get; set; }

        /// <summary>
        /// Whether collection is on right after set-up; off by default until the user agreed.
        /// </summary>
        public bool CollectionEnabledAtStart { get; set; }
    }
}

namespace Zaldenia.Core.Firebase.Analytics.Services
{
    /// <summary>
    /// The app's handle on Firebase Analytics, registered by <see cref="ZaldeniaFirebaseAnalytics"/>.
    /// </summary>
    public class FirebaseAnalyticsService
    {
        private global::Firebase.Analytics.FirebaseAnalytics _analytics;

        /// <summary>
        /// True once Firebase was set up; calls before that are ignored.
        /// </summary>
        public bool HasRegisteredSuccessfully => _analytics != null;

        public bool IsCollectionEnabled => _analytics?.IsAnalyticsCollectionEnabled ?? false;

        internal void Register(global::Firebase.Analytics.FirebaseAnalytics analytics, bool collectionEnabled)
        {
            _analytics = analytics;
            _analytics.SetAnalyticsCollectionEnabled(collectionEnabled);
        }

        public void SetAnalyticsCollectionEnabled(bool enabled) => _analytics?.SetAnalyticsCollectionEnabled(enabled);

        public void LogEvent(string name, IDictionary<string, object> parameters = null) => _analytics?.LogEvent(name, parameters);

        public void SetUserProperty(string name, string value) => _analytics?.SetUserProperty(name, value);
    }
}

namespace Zaldenia.Core.Firebase.Analytics
{
    /// <summary>
    /// Module that sets up Firebase Analytics as the app's <see cref="FirebaseAnalyticsConfigurationAttribute"/>
    /// says and registers a <see cref="FirebaseAnalyticsService"/> for the app.
    /// </summary>
    public class ZaldeniaFirebaseAnalytics : BaseModule
    {
        public static FirebaseAnalyticsConfigurationAttribute Configuration { get; private set; }

        public FirebaseAnalyticsService Service { get; private set; }

        public override async Task<bool> TryLoad(Assembly coreAssembly)
        {
            if (!await base.TryLoad(coreAssembly).ConfigureAwait(false))
                return false;

            var configuration = ConfigurationLocator.Find<FirebaseAnalyticsConfigurationAttribute>(coreAssembly);
            if (configuration == null)
            {
                Debug($"[{nameof(ZaldeniaFirebaseAnalytics)}] - No {nameof(FirebaseAnalyticsConfigurationAttribute)} found");
                return false;
            }

            Configuration = configuration;
            Service = new FirebaseAnalyticsService();
            DiResolver.Resolver.Register(Service);

            bool skip;
            try
            {
                skip = configuration.SkipConfigureFunc?.Invoke() ?? false;
            }
            catch (Exception ex)
            {
                Debug($"[{nameof(ZaldeniaFirebaseAnalytics)}] - SkipConfigureFunc failed: {ex.Message}");
                skip = false;
            }

            if (skip)
            {
                Debug($"[{nameof(ZaldeniaFirebaseAnalytics)}] - Set-up skipped by configuration");
                return true;
            }

            Service.Register(global::Firebase.Analytics.FirebaseAnalytics.GetInstance(), configuration.CollectionEnabledAtStart);
            return true;
        }

        public override Task<bool> TryUnload()
        {
            Service?.SetAnalyticsCollectionEnabled(false);
            return base.TryUnload();
        }
    }
}
