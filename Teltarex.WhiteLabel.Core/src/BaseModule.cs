/*
 * Serves as the base for white-label modules. It exposes navigation, toggle and login services
 * resolved from the MvvmCross IoC container on each access, plus a CMS sync helper. Loading and
 * unloading are left to subclasses.
 */
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.Controllers.Contracts;
using Zaldenia.Core.Controllers.Contracts;
using Zaldenia.Core.Services;
using MvvmCross;
using System.Reflection;
using System.Threading.Tasks;

namespace Teltarex.WhiteLabel.Core
{
    public abstract class BaseModule : Zaldenia.Core.IModule
    {
        protected IZaldeniaNavigationService NavigationService => GetService<IZaldeniaNavigationService>();

        protected IToggleController ToggleController => GetService<IToggleController>();

        protected LoginController LoginController => GetService<LoginController>();

        /// <summary>
        /// Syncs the local data with the CMS through the loaded CMS module, as the splash screen does.
        /// </summary>
        protected static Task SyncCms() => Zaldenia.Core.BaseCmsModule<Zaldenia.Core.Attributes.CmsConfigurationAttribute>.SyncCms();

        /// <summary>
        /// Resolves on every call instead of caching, so the container must already hold T whenever
        /// one of these properties is read.
        /// </summary>
        protected T GetService<T>() where T : class
            => Mvx.IoCProvider.Resolve<T>();

        public abstract Task<bool> TryLoad(Assembly coreAssembly, IDependencyResolver dependencyResolver);
        public abstract Task<bool> TryUnload();
    }
}
