using Zaldenia.Core.Controllers;
using Zaldenia.Core.Controllers.Contracts;
using Zaldenia.Core.Services;
using Zaldenia.Core.Services.Contracts;

namespace Zaldenia.Core
{
    /// <summary>
    /// Static access to the framework's shared services. Each service is taken from the container
    /// when one is registered there, else a default instance is registered on first use, so the
    /// same instance is seen from everywhere.
    /// </summary>
    public static class DiResolver
    {
        private static IDependencyResolver _resolver;

        /// <summary>
        /// The resolver handed to the modules; the MvvmCross container unless replaced.
        /// </summary>
        public static IDependencyResolver Resolver
        {
            get => _resolver ??= new MvxDependencyResolver();
            set => _resolver = value;
        }

        public static ILogService LogService => GetOrCreate<ILogService>(() => new LogService());

        public static IInteractionsService InteractionsService => GetOrCreate<IInteractionsService>(() => new InteractionsService());

        public static IDialogService DialogService => GetOrCreate<IDialogService>(() => new DialogService());

        public static ITranslationService TranslationService => GetOrCreate<ITranslationService>(() => Services.TranslationService.Current ?? new TranslationService());

        public static T Resolve<T>() where T : class => Resolver.Resolve<T>();

        public static bool TryResolve<T>(out T resolved)
        {
            resolved = default;
            if (!global::MvvmCross.Mvx.IoCProvider.CanResolve<T>())
                return false;
            return global::MvvmCross.Mvx.IoCProvider.TryResolve(out resolved);
        }

        private static readonly object Sync = new();

        private static T GetOrCreate<T>(Func<T> create) where T : class
        {
            if (Resolver.TryResolve<T>(out var service) && service != null)
                return service;
            lock (Sync)
            {
                if (Resolver.TryResolve(out service) && service != null)
                    return service;
                service = create();
                Resolver.Register(service);
                return service;
            }
        }
    }
}
