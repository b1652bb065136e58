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
        }

        /// <summary>The platform's services; override to add (call base).</summary>
        protected virtual void RegisterSingletons()
        {
            Register<Context>(this);
        }

        /// <summary>Registers a service (a later registration of the same type replaces it).</summary>
        public void Register<T>(T instance) where T : class => global::MvvmCross.Mvx.IoCProvider.RegisterSingleton(instance);

        /// <summary>Runs the core app's <c>Initialize()</c> (services, translations) once the platform is set up.</summary>
        protected virtual void InitializeApp(TApp app) =>
            app?.GetType().GetMethod("Initialize", BindingFlags.Public | BindingFlags.Instance, Type.EmptyTypes)?.Invoke(app, null);
    }

    /// <summary>Activity of the maker's screens: a view model of <typeparamref name="TViewModel"/>, built in code.</summary>
    public abstract class BaseActivity<TViewModel> : MvxActivity<TViewModel> where TViewModel : class, IMvxViewModel
    {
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
