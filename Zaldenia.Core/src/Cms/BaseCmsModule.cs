using System.Reflection;
using Zaldenia.Core.Attributes;
using Zaldenia.Core.BL;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.Common;
using Zaldenia.Core.Module;

namespace Zaldenia.Core
{
    /// <summary>
    /// Base of a CMS module: finds its configuration attribute <typeparamref name="T"/> in the app's
    /// assemblies when it loads and keeps itself and the configuration in statics, so the CMS parts
    /// (parsers, managers, requests) can reach them.
    /// </summary>
    public abstract class BaseCmsModule<T> : BaseModule
        where T : BaseCmsConfigurationAttribute
    {
        /// <summary>
        /// The configuration found at load; null before.
        /// </summary>
        public static T Configuration { get; protected set; }

        /// <summary>
        /// The loaded module; null before load and after unload.
        /// </summary>
        public static BaseCmsModule<T> Instance { get; private set; }

        /// <summary>
        /// The app's core assembly, where the configuration and most synced entities live.
        /// </summary>
        public static new Assembly CoreAssembly => Modules.CoreAssembly ?? BaseModule.CoreAssembly;

        /// <summary>
        /// The assemblies searched for synced entities: the core assembly, the loaded module
        /// assemblies and those of the configuration's extra types.
        /// </summary>
        public static Assembly[] Assemblies
        {
            get
            {
                var assemblies = new List<Assembly>();
                if (CoreAssembly != null)
                    assemblies.Add(CoreAssembly);
                assemblies.AddRange(Modules.LoadedAssemblies ?? Array.Empty<Assembly>());
                if (Configuration != null)
                    assemblies.AddRange(Configuration.Types.Where(t => t != null).Select(t => t.Assembly));
                return assemblies.Where(a => a != null).Distinct().ToArray();
            }
        }

        /// <summary>
        /// Writes a CMS trace line (debug builds only).
        /// </summary>
        public static new void Debug(string message) => BaseModule.Debug(message);

        /// <summary>
        /// Syncs the local database with the CMS through the loaded module.
        /// </summary>
        public static Task SyncCms()
        {
            var instance = Instance ?? throw new InvalidOperationException($"[{typeof(T).Name}] - Not loaded...");
            return instance.DoSyncCms();
        }

        /// <summary>
        /// Downloads the changed tables into the local database.
        /// </summary>
        public abstract Task DoSyncCms();

        /// <summary>
        /// The type the token answer is stored as (see <see cref="BaseCmsConfigurationAttribute.AuthResponseType"/>).
        /// </summary>
        public virtual Type GetAuthResponseType()
        {
            var type = Configuration?.AuthResponseType;
            return type != null && typeof(IAuthenticateResponse).IsAssignableFrom(type) ? type : typeof(AuthenticateResponse);
        }

        /// <summary>
        /// Succeeds when a <typeparamref name="T"/> is found on a type of the app's assemblies.
        /// </summary>
        public override async Task<bool> TryLoad(Assembly coreAssembly)
        {
            if (!await base.TryLoad(coreAssembly).ConfigureAwait(false))
                return false;

            var configuration = ConfigurationLocator.Find<T>(coreAssembly);
            if (configuration == null)
            {
                Debug($"[{GetType().Name}] - No {typeof(T).Name} found, module not loaded");
                return false;
            }

            Configuration = configuration;
            Instance = this;
            return true;
        }

        public override Task<bool> TryUnload()
        {
            if (ReferenceEquals(Instance, this))
                Instance = null;

            return base.TryUnload();
        }
    }
}
