// Stand-in for MvvmCross (not served here): the static entry point `Mvx` with the app-wide IoC provider.
using MvvmCross.Binding.Bindings;
using MvvmCross.Binding.Bindings.Target;
using MvvmCross.Converters;
using MvvmCross.IoC;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
using MvvmCross.Views;

namespace MvvmCross
{
    /// <summary>Static access to the one IoC provider the app and its modules share.</summary>
    public static class Mvx
    {
        private static readonly object Lock = new object();
        private static IMvxIoCProvider _ioCProvider;

        /// <summary>
        /// The app-wide container; on first use it is made with the framework's own services registered
        /// lazily (navigation, messenger, converter registry, binding target factories, views container), which later registrations replace.
        /// </summary>
        public static IMvxIoCProvider IoCProvider
        {
            get
            {
                if (_ioCProvider != null) return _ioCProvider;
                lock (Lock)
                {
                    if (_ioCProvider == null)
                    {
                        var provider = new MvxIoCProvider();
                        RegisterDefaults(provider);
                        _ioCProvider = provider;
                    }
                    return _ioCProvider;
                }
            }
            set => _ioCProvider = value;
        }

        private static void RegisterDefaults(IMvxIoCProvider provider)
        {
            provider.RegisterSingleton<IMvxNavigationService>(() => new MvxNavigationService());
            provider.RegisterSingleton<IMvxMessenger>(() => new MvxMessengerHub());
            var converters = new Lazy<MvxValueConverterRegistry>(() => new MvxValueConverterRegistry());
            provider.RegisterSingleton<IMvxValueConverterLookup>(() => converters.Value);
            provider.RegisterSingleton<IMvxValueConverterRegistry>(() => converters.Value);
            provider.RegisterSingleton<IMvxTargetBindingFactoryRegistry>(() => MvxBindingServices.DefaultTargetFactories);
            provider.RegisterSingleton<IMvxViewsContainer>(() => new MvxViewsContainer());
        }
    }
}
