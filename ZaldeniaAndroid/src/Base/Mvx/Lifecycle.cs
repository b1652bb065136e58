using System.Reflection;
using System.Windows.Input;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using MvvmCross;
using MvvmCross.Navigation;
using MvvmCross.Platforms.Android.Core;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.Platforms.Android.Views.Fragments;
using MvvmCross.ViewModels;
using Zaldenia.Android.Base.Mvx.Bindings;
using Zaldenia.Android.Utils.Media;

namespace Zaldenia.Android.Base.Mvx.Lifecycle
{
    /// <summary>
    /// The Android application: on create it runs the MvvmCross setup <typeparamref name="TSetup"/>
    /// (presenter, views, bindings, the core app <typeparamref name="TApp"/>), registers the
    /// platform's singletons and initialises the core app. Essentials' Platform is initialised with the
    /// application first, so it follows the activity in front (Platform.CurrentActivity).
    /// </summary>
    public abstract class BaseApplication<TSetup, TApp> : global::Android.App.Application
        where TSetup : MvxAndroidSetup<TApp>, new()
        where TApp : class
    {
        protected BaseApplication()
        {
        }

        protected BaseApplication(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public TSetup Setup { get; private set; }

        public TApp App => Setup?.App;

        public override void OnCreate()
        {
            base.OnCreate();
            Microsoft.Maui.ApplicationModel.Platform.Init(this);
            Setup = new TSetup();
            Setup.Initialize(this);
            ZaldeniaBindings.EnsureRegistered();
            RegisterSingletons();
            InitializeApp(App);
            RegisterActivityLifecycleCallbacks(new AppLifeCycle(this));
        }

        /// <summary>The app's first activity was created. Override to add (call base).</summary>
        protected virtual void OnApplicationStart() => LifeCycleViewModels(v => v.OnApplicationStart());

        /// <summary>The app's last visible activity stopped: the app is in the background. Override to add (call base).</summary>
        protected virtual void OnEnterBackground() => LifeCycleViewModels(v => v.OnEnterBackground());

        /// <summary>An activity of the app in the background started again. Override to add (call base).</summary>
        protected virtual void OnEnterForeground() => LifeCycleViewModels(v => v.OnEnterForeground());

        /// <summary>The app's last activity finished. Override to add (call base).</summary>
        protected virtual void OnApplicationClose() => LifeCycleViewModels(v => v.OnApplicationClose());

        /// <summary>Tells each open view model that wants to know the app's life cycle.</summary>
        private static void LifeCycleViewModels(Action<Zaldenia.Core.ViewModels.Contracts.ILifeCycleViewModel> call)
        {
            if (global::MvvmCross.Mvx.IoCProvider.TryResolve<Zaldenia.Core.Services.IZaldeniaNavigationService>(out var navigation))
                foreach (var viewModel in navigation.Stack.OfType<Zaldenia.Core.ViewModels.Contracts.ILifeCycleViewModel>().ToArray())
                    call(viewModel);
        }

        /// <summary>The platform's services; override to add (call base).</summary>
        protected virtual void RegisterSingletons()
        {
            Register<Context>(this);
        }

        /// <summary>Registers a service (a later registration of the same type replaces it).</summary>
        public void Register<T>(T instance) where T : class => global::MvvmCross.Mvx.IoCProvider.RegisterSingleton(instance);

        /// <summary>
        /// Follows the activities as Android's process life cycle does: the app goes to the background
        /// when no activity of it is started any more, and closes when none is left. Both are decided
        /// on the main looper after the activity manager's step, so an activity that replaces another
        /// (one finishing as the next starts) is neither.
        /// </summary>
        private sealed class AppLifeCycle : Java.Lang.Object, global::Android.App.IActivityLifecycleCallbacks
        {
            private readonly BaseApplication<TSetup, TApp> _application;
            private readonly Handler _main = new(Looper.MainLooper);
            private readonly HashSet<global::Android.App.Activity> _alive = new();
            private readonly HashSet<global::Android.App.Activity> _started = new();
            private bool _running;
            private bool _inBackground;

            public AppLifeCycle(BaseApplication<TSetup, TApp> application) => _application = application;

            public void OnActivityCreated(global::Android.App.Activity activity, Bundle savedInstanceState)
            {
                _alive.Add(activity);
                if (_running)
                    return;
                _running = true;
                _application.OnApplicationStart();
            }

            public void OnActivityStarted(global::Android.App.Activity activity)
            {
                _started.Add(activity);
                if (!_inBackground)
                    return;
                _inBackground = false;
                _application.OnEnterForeground();
            }

            public void OnActivityStopped(global::Android.App.Activity activity)
            {
                _started.Remove(activity);
                _main.Post(() =>
                {
                    if (_inBackground || _started.Count > 0 || _alive.Count == 0)
                        return;
                    _inBackground = true;
                    _application.OnEnterBackground();
                });
            }

            public void OnActivityDestroyed(global::Android.App.Activity activity)
            {
                _alive.Remove(activity);
                _main.Post(() =>
                {
                    if (!_running || _alive.Count > 0)
                        return;
                    _running = _inBackground = false;
                    _application.OnApplicationClose();
                });
            }

            public void OnActivityResumed(global::Android.App.Activity activity) { }

            public void OnActivityPaused(global::Android.App.Activity activity) { }

            public void OnActivitySaveInstanceState(global::Android.App.Activity activity, Bundle outState) { }
        }

        /// <summary>Runs the core app's <c>Initialize()</c> (services, translations) once the platform is set up.</summary>
        protected virtual void InitializeApp(TApp app) =>
            app?.GetType().GetMethod("Initialize", BindingFlags.Public | BindingFlags.Instance, Type.EmptyTypes)?.Invoke(app, null);
    }

    /// <summary>
    /// Activity of the maker's screens: a view model of <typeparamref name="TViewModel"/>, built in
    /// code. While on screen it answers the shared code's permission requests and media picks.
    /// </summary>
    public abstract class BaseActivity<TViewModel> : MvxActivity<TViewModel> where TViewModel : class, IMvxViewModel
    {
        private PlatformInteractions _interactions;

        protected BaseActivity()
        {
            ZaldeniaBindings.EnsureRegistered();
        }

        protected BaseActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            ZaldeniaBindings.EnsureRegistered();
        }

        /// <summary>The activity as context for views built in code.</summary>
        public Context Context => this;

        private PlatformInteractions Interactions => _interactions ??= new PlatformInteractions(this);

        /// <summary>Answers from before the view model hears that its view appeared (it may ask at once).</summary>
        protected override void OnResume()
        {
            Interactions.Attach();
            base.OnResume();
        }

        protected override void OnPause()
        {
            base.OnPause();
            Interactions.Detach();
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, global::Android.Content.PM.Permission[] grantResults)
        {
            if (!Interactions.OnRequestPermissionsResult(requestCode, permissions, grantResults))
                base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        protected override void OnActivityResult(int requestCode, global::Android.App.Result resultCode, Intent data)
        {
            if (!Interactions.OnActivityResult(requestCode, resultCode, data))
                base.OnActivityResult(requestCode, resultCode, data);
        }

        /// <summary>
        /// True (the default): back closes the view model through the navigation service, which
        /// finishes this activity. False: back is left to the activity.
        /// </summary>
        public virtual bool MustCloseViewModels => true;

        public override void OnBackPressed()
        {
            if (MustCloseViewModels && ViewModel != null && global::MvvmCross.Mvx.IoCProvider.TryResolve<IMvxNavigationService>(out var navigation))
            {
                _ = navigation.Close(ViewModel);
                if (!IsFinishing)
                    base.OnBackPressed();
                return;
            }
            base.OnBackPressed();
        }
    }

    /// <summary>The launch screen: its view is built in <see cref="CreateUi"/> when it is created.</summary>
    public abstract class BaseSplash<TViewModel> : BaseActivity<TViewModel> where TViewModel : class, IMvxViewModel
    {
        protected BaseSplash()
        {
        }

        protected BaseSplash(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            CreateUi();
        }

        protected abstract void CreateUi();
    }

    /// <summary>Fragment of the maker's screens with a view model of <typeparamref name="TViewModel"/>.</summary>
    public class BaseFragment<TViewModel> : MvxFragment<TViewModel> where TViewModel : class, IMvxViewModel
    {
        public BaseFragment()
        {
            ZaldeniaBindings.EnsureRegistered();
        }

        protected BaseFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            ZaldeniaBindings.EnsureRegistered();
        }

        /// <summary>The command the fragment runs when its input is sent (bound from the view model).</summary>
        public ICommand SendCommand { get; set; }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = base.OnCreateView(inflater, container, savedInstanceState);
            EnsureBindingContextIsSet();
            return view;
        }

        /// <summary>Makes sure the fragment's binding context shows its view model.</summary>
        public void EnsureBindingContextIsSet() => MvxFragmentExtensions.EnsureBindingContextIsSet(this);
    }
}
