using System.Reflection;
using Zaldenia.Core.Controllers.Contracts;

namespace Zaldenia.Core.Module
{
    /// <summary>
    /// Base of the framework's modules: keeps the core assembly the module was loaded with and the
    /// resolver it may register its services in.
    /// </summary>
    public abstract class BaseModule : IModule
    {
        /// <summary>
        /// The core assembly of the app, set by the last successful load of any module.
        /// </summary>
        public static Assembly CoreAssembly { get; private set; }

        protected IDependencyResolver DependencyResolver { get; private set; }

        public bool IsLoaded { get; private set; }

        public virtual Task<bool> TryLoad(Assembly coreAssembly)
        {
            CoreAssembly = coreAssembly ?? Modules.CoreAssembly;
            DependencyResolver ??= DiResolver.Resolver;
            IsLoaded = true;
            return Task.FromResult(true);
        }

        public virtual Task<bool> TryLoad(Assembly coreAssembly, IDependencyResolver dependencyResolver)
        {
            DependencyResolver = dependencyResolver ?? DiResolver.Resolver;
            return TryLoad(coreAssembly);
        }

        public virtual Task<bool> TryUnload()
        {
            IsLoaded = false;
            return Task.FromResult(true);
        }

        /// <summary>
        /// Writes a framework debug line; only in debug builds of the app (<see cref="Modules.IsDebug"/>).
        /// </summary>
        public static void Debug(string message)
        {
            if (Modules.IsDebug)
                Common.Debug.WriteLine(message);
        }
    }

    /// <summary>
    /// A module bound to a platform context (on Android the application context).
    /// </summary>
    public abstract class BaseModule<TContext> : BaseModule
    {
        /// <summary>
        /// The platform context, when the platform has registered one.
        /// </summary>
        protected TContext Context => DiResolver.TryResolve<TContext>(out var context) ? context : default;
    }
}
