using System.Reflection;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Storage;
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using Zaldenia.Core.BL;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.Common;
using Zaldenia.Core.Services;
using Zaldenia.Core.ViewModels;

namespace Zaldenia.Core
{
    /// <summary>
    /// The shared (platform independent) application. It registers the framework's services, loads
    /// the core modules and then the platform's modules in the order given, loads the local
    /// translations and opens the splash view model <typeparamref name="TSplash"/>, which waits for
    /// the module loading before it loads data.
    /// </summary>
    public abstract class BaseApplication<TSplash, TTranslation> : IZaldeniaApplication, IModuleLoader
        where TSplash : IMvxViewModel
        where TTranslation : ITranslation
    {
        private readonly object _sync = new();
        private Task _modulesTask;
        private bool _initialized;

        /// <summary>Name of the embedded translations file (JSON list of <typeparamref name="TTranslation"/>).</summary>
        public virtual string TranslationFileName => "Translations.json";

        /// <summary>True once the app has data to show.</summary>
        public virtual bool HasData => false;

        /// <summary>Load the embedded translations at start, before the CMS has delivered any.</summary>
        public virtual bool ShouldLoadLocalTranslations => false;

        /// <summary>The app's core assembly; by default the one holding the splash view model.</summary>
        protected virtual Assembly GetCoreAssembly() => typeof(TSplash).Assembly;

        /// <summary>The framework modules the app uses, loaded first.</summary>
        protected virtual Type[] GetModuleTypes() => Type.EmptyTypes;

        /// <summary>The platform's modules (the app's feature modules), loaded after the core ones.</summary>
        protected virtual Type[] GetPlatFormModuleTypes() => Type.EmptyTypes;

        /// <summary>The running module load; null until <see cref="LoadModules"/> was called.</summary>
        public Task ModulesTask => _modulesTask;

        /// <summary>
        /// Registers the services and prepares the translations; call once before <see cref="Start"/>.
        /// </summary>
        public virtual void Initialize()
        {
            lock (_sync)
            {
                if (_initialized)
                    return;
                _initialized = true;
            }

            if (Modules.CoreAssembly == null)
                Modules.SetCoreAssembly(GetCoreAssembly());

            RegisterSingletons();
            AutoRegisterServices();

            if (ShouldLoadLocalTranslations)
                LoadTranslations();
        }

        /// <summary>
        /// Opens the splash view model (which starts the module loading).
        /// </summary>
        public virtual Task Start()
        {
            Initialize();
            return global::MvvmCross.Mvx.IoCProvider.Resolve<IZaldeniaNavigationService>().Navigate<TSplash>();
        }

        /// <summary>
        /// Loads the core modules, then the platform modules; each step ends with its continuation.
        /// Later calls return the same task.
        /// </summary>
        public Task LoadModules()
        {
            lock (_sync)
            {
                if (_modulesTask != null)
                    return _modulesTask;
                _modulesTask = DoLoadModules();
                Modules.AddPendingTask(_modulesTask);
                return _modulesTask;
            }
        }

        private async Task DoLoadModules()
        {
            Initialize();
            var coreAssembly = Modules.CoreAssembly ?? GetCoreAssembly();

            var coreTask = Modules.Load(coreAssembly, GetModuleTypes());
            await coreTask.ContinueWith(_ => { }).ConfigureAwait(false);
            CoreModuleContinuation(coreTask);

            var platformTask = Modules.Load(coreAssembly, GetPlatFormModuleTypes());
            await platformTask.ContinueWith(_ => { }).ConfigureAwait(false);
            ModulesTaskContinuation(platformTask);
        }

        /// <summary>
        /// Runs when the core modules have loaded (<paramref name="task"/> is their load); a failed
        /// load is logged.
        /// </summary>
        protected virtual void CoreModuleContinuation(Task task)
        {
            if (task.IsFaulted)
                DiResolver.LogService.Log(this, "Modules", task.Exception?.GetBaseException().ToString(), LogType.Debug);
        }

        /// <summary>
        /// Runs when the platform modules have loaded (<paramref name="task"/> is their load); a
        /// failed load is logged.
        /// </summary>
        protected virtual void ModulesTaskContinuation(Task task)
        {
            if (task.IsFaulted)
                DiResolver.LogService.Log(this, "Modules", task.Exception?.GetBaseException().ToString(), LogType.Debug);
        }

        /// <summary>
        /// The framework's services: the app itself, navigation, log, interactions, dialogs,
        /// translations, and the device's preferences and device info.
        /// </summary>
        protected virtual void RegisterSingletons()
        {
            Register<IZaldeniaApplication>(this);
            Register<IModuleLoader>(this);
            Register<Controllers.Contracts.IDependencyResolver>(DiResolver.Resolver);
            if (!global::MvvmCross.Mvx.IoCProvider.CanResolve<IZaldeniaNavigationService>())
                Register<IZaldeniaNavigationService>(new ZaldeniaNavigationService());
            if (!global::MvvmCross.Mvx.IoCProvider.CanResolve<IPreferences>())
                Register(Preferences.Default);
            if (!global::MvvmCross.Mvx.IoCProvider.CanResolve<IDeviceInfo>())
                Register(DeviceInfo.Current);
            _ = DiResolver.LogService;
            _ = DiResolver.InteractionsService;
            _ = DiResolver.DialogService;
            DiResolver.TranslationService.TranslationType = typeof(TTranslation);
        }

        /// <summary>
        /// Registers a service (a later registration of the same type replaces it).
        /// </summary>
        public void Register<T>(T instance) where T : class => global::MvvmCross.Mvx.IoCProvider.RegisterSingleton(instance);

        /// <summary>
        /// Registers every concrete class in the core assembly whose name ends in "Service" as a
        /// lazy singleton under each of its own interfaces that are not registered yet.
        /// </summary>
        public virtual void AutoRegisterServices()
        {
            var assembly = Modules.CoreAssembly ?? GetCoreAssembly();
            foreach (var type in assembly.DefinedTypes.Where(t => t.IsClass && !t.IsAbstract && !t.ContainsGenericParameters && t.Name.EndsWith("Service") && t.GetConstructor(Type.EmptyTypes) != null))
            {
                Lazy<object> instance = new(() => Activator.CreateInstance(type));
                foreach (var contract in type.ImplementedInterfaces.Where(i => i.Assembly == assembly && !i.ContainsGenericParameters))
                {
                    if (global::MvvmCross.Mvx.IoCProvider.CanResolve(contract))
                        continue;
                    var register = typeof(BaseApplication<TSplash, TTranslation>).GetMethod(nameof(RegisterLazy), BindingFlags.NonPublic | BindingFlags.Static).MakeGenericMethod(contract);
                    register.Invoke(null, new object[] { instance });
                }
            }
        }

        private static void RegisterLazy<T>(Lazy<object> instance) => global::MvvmCross.Mvx.IoCProvider.RegisterSingleton<T>(() => (T)instance.Value);

        /// <summary>
        /// Loads the translations embedded in the core assembly under <see cref="TranslationFileName"/>
        /// into the translation service; a missing file leaves the translations as they are.
        /// </summary>
        protected virtual void LoadTranslations()
        {
            var assembly = Modules.CoreAssembly ?? GetCoreAssembly();
            var json = ModulesUtils.GetEmbeddedResource(TranslationFileName, assembly.FullName);
            if (json == null)
                return;

            var list = JsonConvert.DeserializeObject<ListResponse<TTranslation>>(json);
            var translations = list?.List?.OfType<ITranslation>().ToArray() ?? Array.Empty<ITranslation>();
            DiResolver.TranslationService.LoadLocalTranslationsOnly(translations);
        }
    }
}
