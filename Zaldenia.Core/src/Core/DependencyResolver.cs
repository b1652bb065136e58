
namespace Zaldenia.Core.Controllers.Contracts
{
    /// <summary>
    /// The container the modules register their services in and resolve them from.
    /// </summary>
    public interface IDependencyResolver
    {
        T Resolve<T>() where T : class;
        bool TryResolve<T>(out T resolved) where T : class;
        bool CanResolve<T>() where T : class;
        void Register<T>(T instance) where T : class;
        void Register<T>(Func<T> factory) where T : class;
    }

    /// <summary>
    /// The app-level controller the framework hands app-wide work to (start-up language, settings).
    /// </summary>
    public interface IAppControllerService
    {
    }
}

namespace Zaldenia.Core.Controllers
{
    using Zaldenia.Core.Controllers.Contracts;

    /// <summary>
    /// <see cref="IDependencyResolver"/> over the MvvmCross IoC provider: every registration is a
    /// singleton, a later one replaces an earlier one.
    /// </summary>
    public class MvxDependencyResolver : IDependencyResolver
    {
        public T Resolve<T>() where T : class => global::MvvmCross.Mvx.IoCProvider.Resolve<T>();

        public bool TryResolve<T>(out T resolved) where T : class => global::MvvmCross.Mvx.IoCProvider.TryResolve(out resolved);

        public bool CanResolve<T>() where T : class => global::MvvmCross.Mvx.IoCProvider.CanResolve<T>();

        public void Register<T>(T instance) where T : class => global::MvvmCross.Mvx.IoCProvider.RegisterSingleton(instance);

        public void Register<T>(Func<T> factory) where T : class => global::MvvmCross.Mvx.IoCProvider.RegisterSingleton(factory);
    }
}
