// Stand-in for MvvmCross (not served here): the Android setup that wires presenter, views and bindings.
using System.Reflection;
using Android.Content;
using MvvmCross.Binding.Bindings.Target;
using MvvmCross.Platforms.Android.Binding;
using MvvmCross.Platforms.Android.Presenters;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.Presenters;
using MvvmCross.ViewModels;
using MvvmCross.Views;

namespace MvvmCross.Platforms.Android.Core
{
    /// <summary>
    /// Runs once per process: registers the Android presenter, the Android views' binding targets and
    /// every activity/fragment/dialog type with a view-model type argument in the views container.
    /// </summary>
    public abstract class MvxAndroidSetup
    {
        private static readonly object Sync = new object();

        public static MvxAndroidSetup Instance { get; private set; }

        public Context ApplicationContext { get; private set; }

        public bool IsInitialized { get; private set; }

        /// <summary>Sets this setup up for <paramref name="applicationContext"/>; later calls do nothing.</summary>
        public virtual void Initialize(Context applicationContext)
        {
            lock (Sync)
            {
                if (IsInitialized)
                    return;
                IsInitialized = true;
                Instance = this;
            }
            ApplicationContext = applicationContext;
            InitializeFirstChance();
            InitializeViewsContainer(Mvx.IoCProvider.Resolve<IMvxViewsContainer>());
            InitializeApp();
            InitializeLastChance();
        }

        protected virtual void InitializeFirstChance()
        {
            Mvx.IoCProvider.RegisterSingleton<MvvmCross.Base.IMvxMainThreadAsyncDispatcher>(new MvxAndroidMainThreadDispatcher());
            var presenter = CreateViewPresenter();
            Mvx.IoCProvider.RegisterSingleton<IMvxAndroidViewPresenter>(presenter);
            Mvx.IoCProvider.RegisterSingleton<IMvxViewPresenter>(presenter);
            FillTargetFactories(Mvx.IoCProvider.Resolve<IMvxTargetBindingFactoryRegistry>());
        }

        protected virtual IMvxAndroidViewPresenter CreateViewPresenter() => new MvxAndroidViewPresenter();

        protected virtual void FillTargetFactories(IMvxTargetBindingFactoryRegistry registry) => MvxAndroidTargetBindings.Register(registry);

        /// <summary>
        /// Assemblies searched for views: the application's and the entry assembly with everything they
        /// reference (loaded now if need be), plus the loaded ones, leaving out the framework's.
        /// </summary>
        protected virtual IEnumerable<Assembly> GetViewAssemblies()
        {
            var found = new Dictionary<string, Assembly>();
            var pending = new Stack<Assembly>(new[] { ApplicationContext?.GetType().Assembly, Assembly.GetEntryAssembly() }
                .Concat(AppDomain.CurrentDomain.GetAssemblies())
                .Where(a => a != null && !a.IsDynamic && !IsFrameworkAssembly(a.GetName().Name)));
            while (pending.Count > 0)
            {
                var assembly = pending.Pop();
                if (!found.TryAdd(assembly.FullName, assembly))
                    continue;
                foreach (var reference in assembly.GetReferencedAssemblies())
                {
                    if (IsFrameworkAssembly(reference.Name) || found.ContainsKey(reference.FullName))
                        continue;
                    try { pending.Push(Assembly.Load(reference)); }
                    catch (Exception) { }
                }
            }
            return found.Values;
        }

        protected static Type[] TypesOf(Assembly assembly)
        {
            try { return assembly.GetTypes(); }
            catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); }
            catch (Exception) { return Type.EmptyTypes; }
        }

        private static bool IsFrameworkAssembly(string name) =>
            name == null || name.StartsWith("System", StringComparison.Ordinal) || name.StartsWith("Microsoft", StringComparison.Ordinal) ||
            name == "netstandard" || name == "mscorlib" || name.StartsWith("xunit", StringComparison.Ordinal) ||
            name.StartsWith("SkiaSharp", StringComparison.Ordinal) || name.StartsWith("Newtonsoft", StringComparison.Ordinal) || name.StartsWith("SQLite", StringComparison.Ordinal);

        /// <summary>
        /// Adds view-model/view pairs for views that name their view model as a type argument (MvxActivity&lt;TViewModel&gt;, ...):
        /// the first view naming a view model gets it, whichever view its base view model has (AppDialog's DialogViewModel
        /// does not take DatePickerViewModel from DatePickerDialog).
        /// </summary>
        protected virtual void InitializeViewsContainer(IMvxViewsContainer container)
        {
            var named = new HashSet<Type>();
            foreach (var assembly in GetViewAssemblies())
            {
                foreach (var type in TypesOf(assembly))
                {
                    if (type.IsAbstract || type.ContainsGenericParameters || !typeof(IMvxAndroidView).IsAssignableFrom(type))
                        continue;
                    var viewModelType = ViewModelTypeOf(type);
                    if (viewModelType != null && named.Add(viewModelType))
                        container.Add(viewModelType, type);
                }
            }
        }

        private static Type ViewModelTypeOf(Type viewType)
        {
            for (var type = viewType; type != null; type = type.BaseType)
            {
                if (!type.IsGenericType) continue;
                var definition = type.GetGenericTypeDefinition();
                if (definition == typeof(MvxActivity<>) || definition == typeof(Views.Fragments.MvxFragment<>) || definition == typeof(Views.Fragments.MvxDialogFragment<>))
                    return type.GetGenericArguments()[0];
            }
            return null;
        }

        /// <summary>Creates (and prepares) the app object; the typed setup does it.</summary>
        protected virtual void InitializeApp()
        {
        }

        protected virtual void InitializeLastChance()
        {
        }
    }

    /// <summary>Setup for the app type <typeparamref name="TApplication"/>; the app object is created once and registered.</summary>
    public class MvxAndroidSetup<TApplication> : MvxAndroidSetup where TApplication : class
    {
        public TApplication App { get; private set; }

        /// <summary>The app object: <typeparamref name="TApplication"/> itself, or for an abstract one its only concrete subclass in the loaded assemblies.</summary>
        protected virtual TApplication CreateApp()
        {
            var type = typeof(TApplication);
            if (type.IsAbstract)
                type = GetViewAssemblies().Concat(new[] { typeof(TApplication).Assembly })
                    .SelectMany(TypesOf)
                    .FirstOrDefault(t => !t.IsAbstract && !t.ContainsGenericParameters && typeof(TApplication).IsAssignableFrom(t))
                    ?? throw new InvalidOperationException($"No concrete {typeof(TApplication).FullName} found");
            return (TApplication)Mvx.IoCProvider.IoCConstruct(type);
        }

        protected override void InitializeApp()
        {
            App = CreateApp();
            Mvx.IoCProvider.RegisterSingleton<TApplication>(App);
        }
    }

    /// <summary>
    /// The UI thread's dispatcher: on the main thread the work runs at once, from any other thread it
    /// is posted to the main looper and the returned task ends when it has run there.
    /// </summary>
    public class MvxAndroidMainThreadDispatcher : MvvmCross.Base.IMvxMainThreadAsyncDispatcher
    {
        private readonly global::Android.OS.Handler _handler = new global::Android.OS.Handler(global::Android.OS.Looper.MainLooper);

        public bool IsOnMainThread => System.Threading.SynchronizationContext.Current is global::Android.App.MainThreadContext { IsMainThread: true };

        public Task ExecuteOnMainThreadAsync(Action action, bool maskExceptions = true)
            => ExecuteOnMainThreadAsync(() => { action?.Invoke(); return Task.CompletedTask; }, maskExceptions);

        public async Task ExecuteOnMainThreadAsync(Func<Task> action, bool maskExceptions = true)
        {
            try
            {
                if (IsOnMainThread)
                {
                    if (action != null)
                        await action();
                    return;
                }
                var done = new TaskCompletionSource(TaskCreationOptions.RunContinuationsAsynchronously);
                _handler.Post(async () =>
                {
                    try
                    {
                        if (action != null)
                            await action();
                        done.SetResult();
                    }
                    catch (Exception e)
                    {
                        done.SetException(e);
                    }
                });
                await done.Task;
            }
            catch (Exception) when (maskExceptions)
            {
            }
        }
    }
}
