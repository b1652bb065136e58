using System.Reflection;
using Zaldenia.Core.Controllers.Contracts;

namespace Zaldenia.Core
{
    /// <summary>
    /// A loadable part of the app. Modules come in two shapes: the framework's own modules load from
    /// the core assembly alone, the app's modules also take the dependency resolver. Each default
    /// forwards to the other, so a module implements whichever one it needs.
    /// </summary>
    public interface IModule
    {
        Task<bool> TryLoad(Assembly coreAssembly)
        {
            using var guard = ModuleLoadGuard.Enter(this);
            return TryLoad(coreAssembly, DiResolver.Resolver);
        }

        Task<bool> TryLoad(Assembly coreAssembly, IDependencyResolver dependencyResolver)
        {
            using var guard = ModuleLoadGuard.Enter(this);
            return TryLoad(coreAssembly);
        }

        Task<bool> TryUnload();
    }

    /// <summary>
    /// Stops the two default TryLoad forms from calling each other forever when a module
    /// implements neither.
    /// </summary>
    internal sealed class ModuleLoadGuard : IDisposable
    {
        [ThreadStatic] private static HashSet<IModule> _entered;
        private readonly IModule _module;

        private ModuleLoadGuard(IModule module) => _module = module;

        public static ModuleLoadGuard Enter(IModule module)
        {
            _entered ??= new HashSet<IModule>(ReferenceEqualityComparer.Instance);
            if (!_entered.Add(module))
                throw new NotImplementedException($"{module.GetType().FullName} implements no TryLoad.");
            return new ModuleLoadGuard(module);
        }

        public void Dispose() => _entered?.Remove(_module);
    }

    /// <summary>
    /// The running application as the modules see it.
    /// </summary>
    public interface IZaldeniaApplication
    {
        /// <summary>
        /// True once the app has data to show (the splash has loaded it at least once).
        /// </summary>
        bool HasData { get; }
    }
}
