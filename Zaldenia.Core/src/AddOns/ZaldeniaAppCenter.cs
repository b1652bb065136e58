using System.Reflection;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Zaldenia.Core.AppCenter.Attributes;
using Zaldenia.Core.Common;
using Zaldenia.Core.Module;

namespace Zaldenia.Core.AppCenter.Attributes
{
    /// <summary>
    /// App Center settings; the app puts the (derived) attribute on its application class.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public class AppcenterConfigurationAttribute : Attribute
    {
        /// <summary>
        /// The app secret of release builds.
        /// </summary>
        public string AppcenterKey { get; set; }

        /// <summary>
        /// The app secret of debug builds.
        /// </summary>
        public string DebugAppcenterKey { get; set; }

        /// <summary>
        /// Picks the app secret when the module loads (the environment may change until then);
        /// wins over <see cref="AppcenterKey"/>.
        /// </summary>
        public Func<string> KeyFunc { get; set; }

        /// <summary>
        /// The app secret to start with: in debug builds <see cref="DebugAppcenterKey"/> first,
        /// else <see cref="KeyFunc"/>, else <see cref="AppcenterKey"/>.
        /// </summary>
        public virtual string GetKey(bool isDebug)
        {
            if (isDebug && !string.IsNullOrWhiteSpace(DebugAppcenterKey))
                return DebugAppcenterKey;

            var key = KeyFunc?.Invoke();
            return !string.IsNullOrWhiteSpace(key) ? key : AppcenterKey;
        }
    }
}

namespace Zaldenia.Core.AppCenter
{
    /// <summary>
    /// Module that starts App Center (analytics and crash reports) with the key of the app's
    /// <see cref="AppcenterConfigurationAttribute"/>. Loading fails without configuration or key.
    /// Unloading switches App Center off, so a reload (for another environment) starts it again.
    /// </summary>
    public class ZaldeniaAppCenter : BaseModule
    {
        public static AppcenterConfigurationAttribute Configuration { get; private set; }

        /// <summary>
        /// The app secret App Center was started with.
        /// </summary>
        public string AppSecret { get; private set; }

        public override async Task<bool> TryLoad(Assembly coreAssembly)
        {
            if (!await base.TryLoad(coreAssembly).ConfigureAwait(false))
                return false;

            var configuration = ConfigurationLocator.Find<AppcenterConfigurationAttribute>(coreAssembly);
            if (configuration == null)
            {
                Debug($"[{nameof(ZaldeniaAppCenter)}] - No {nameof(AppcenterConfigurationAttribute)} found");
                return false;
            }

            var key = configuration.GetKey(Modules.IsDebug);
            if (string.IsNullOrWhiteSpace(key))
            {
                Debug($"[{nameof(ZaldeniaAppCenter)}] - No App Center key");
                return false;
            }

            Configuration = configuration;
            AppSecret = key;
            global::Microsoft.AppCenter.AppCenter.Start(key, typeof(Analytics), typeof(Crashes));
            await global::Microsoft.AppCenter.AppCenter.SetEnabledAsync(true).ConfigureAwait(false);
            return true;
        }

        public override async Task<bool> TryUnload()
        {
            await global::Microsoft.AppCenter.AppCenter.SetEnabledAsync(false).ConfigureAwait(false);
            return await base.TryUnload().ConfigureAwait(false);
        }

        /// <summary>
        /// Reports a handled exception with extra properties.
        /// </summary>
        public void TrackError(Exception exception, IDictionary<string, string> properties = null)
        {
            if (exception == null)
                return;

            Crashes.TrackError(exception, properties);
        }

        public void TrackEvent(string name, IDictionary<string, string> properties = null)
        {
            Analytics.TrackEvent(name, properties);
        }
    }
}
