// Stand-in for MvvmCross (not served here): activities, fragments and dialog fragments that carry a view model.
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using AndroidX.AppCompat.App;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters;
using MvvmCross.ViewModels;

namespace MvvmCross.Platforms.Android.Views
{
    /// <summary>An Android view (activity or fragment) that shows a view model through its binding context.</summary>
    public interface IMvxAndroidView : IMvxBindingContextOwner
    {
        object DataContext { get; set; }
        IMvxViewModel ViewModel { get; set; }
    }

    /// <summary>
    /// Activity with a view model. The view model comes from the request the presenter put in the
    /// intent; an activity started without one (the launcher) creates its own from <see cref="ViewModelType"/>.
    /// The view model hears the lifecycle (created, appearing/appeared, disappearing/disappeared, destroy).
    /// </summary>
    public class MvxActivity : AppCompatActivity, IMvxAndroidView
    {
        /// <summary>
        /// Nothing here overrides SetContentView, so a layout set by resource id is not inflated
        /// through the binding context. MvvmCross's activity inflates it through the binding
        /// context, so the MvxBind attributes in the layout take effect.
        /// </summary>
        public MvxActivity()
        {
            BindingContext = new MvxAndroidBindingContext(this);
        }

        protected MvxActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            BindingContext = new MvxAndroidBindingContext(this);
        }

        public IMvxBindingContext BindingContext { get; set; }

        public object DataContext
        {
            get => BindingContext?.DataContext;
            set { if (BindingContext != null) BindingContext.DataContext = value; }
        }

        public IMvxViewModel ViewModel
        {
            get => DataContext as IMvxViewModel;
            set
            {
                DataContext = value;
                OnViewModelSet();
            }
        }

        /// <summary>The view-model type this activity shows when it was started without a request (null: none).</summary>
        protected virtual Type ViewModelType => null;

        protected virtual void OnViewModelSet()
        {
        }

        /// <summary>
        /// The bundle only reaches base.OnCreate here, and no view-model state is saved or brought
        /// back. MvvmCross's activity also uses the saved bundle to bring back the view model after
        /// the activity is recreated.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            if (ViewModel == null)
            {
                var viewModel = MvxAndroidViewPresenter.TakeViewModel(Intent, ViewModelType);
                if (viewModel != null)
                    ViewModel = viewModel;
            }
            ViewModel?.ViewCreated();
        }

        protected override void OnStart()
        {
            base.OnStart();
            ViewModel?.ViewAppearing();
        }

        protected override void OnResume()
        {
            base.OnResume();
            ViewModel?.ViewAppeared();
        }

        protected override void OnPause()
        {
            ViewModel?.ViewDisappearing();
            base.OnPause();
        }

        protected override void OnStop()
        {
            ViewModel?.ViewDisappeared();
            base.OnStop();
        }

        protected override void OnDestroy()
        {
            ViewModel?.ViewDestroy(IsFinishing);
            BindingContext?.ClearAllBindings();
            base.OnDestroy();
        }
    }

    public class MvxActivity<TViewModel> : MvxActivity where TViewModel : class, IMvxViewModel
    {
        public MvxActivity()
        {
        }

        protected MvxActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public new TViewModel ViewModel
        {
            get => base.ViewModel as TViewModel;
            set => base.ViewModel = value;
        }

        protected override Type ViewModelType => typeof(TViewModel);

        public MvxFluentBindingDescriptionSet<MvxActivity<TViewModel>, TViewModel> CreateBindingSet() =>
            new MvxFluentBindingDescriptionSet<MvxActivity<TViewModel>, TViewModel>(this);
    }
}

namespace MvvmCross.Platforms.Android.Views.Fragments
{
    using MvvmCross.Platforms.Android.Views;

    /// <summary>A fragment with a view model; the presenter sets it before the fragment is added.</summary>
    public interface IMvxFragmentView : IMvxAndroidView
    {
    }

    public class MvxFragment : AndroidX.Fragment.App.Fragment, IMvxFragmentView
    {
        public MvxFragment()
        {
            BindingContext = new MvxAndroidBindingContext();
        }

        protected MvxFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            BindingContext = new MvxAndroidBindingContext();
        }

        public IMvxBindingContext BindingContext { get; set; }

        public object DataContext
        {
            get => BindingContext?.DataContext;
            set { if (BindingContext != null) BindingContext.DataContext = value; }
        }

        public virtual IMvxViewModel ViewModel
        {
            get => DataContext as IMvxViewModel;
            set
            {
                DataContext = value;
                OnViewModelSet();
            }
        }

        protected virtual Type ViewModelType => null;

        public virtual void OnViewModelSet()
        {
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            if (ViewModel == null && ViewModelType != null)
                ViewModel = MvxAndroidViewPresenter.TakeViewModel(null, ViewModelType);
            ViewModel?.ViewCreated();
        }

        public override void OnStart()
        {
            base.OnStart();
            ViewModel?.ViewAppearing();
        }

        public override void OnResume()
        {
            base.OnResume();
            ViewModel?.ViewAppeared();
        }

        public override void OnPause()
        {
            ViewModel?.ViewDisappearing();
            base.OnPause();
        }

        public override void OnStop()
        {
            ViewModel?.ViewDisappeared();
            base.OnStop();
        }

        public override void OnDestroy()
        {
            ViewModel?.ViewDestroy(Activity?.IsFinishing ?? true);
            base.OnDestroy();
        }

        public override void OnDestroyView()
        {
            BindingContext?.ClearAllBindings();
            base.OnDestroyView();
        }
    }

    public class MvxFragment<TViewModel> : MvxFragment where TViewModel : class, IMvxViewModel
    {
        public MvxFragment()
        {
        }

        protected MvxFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public new TViewModel ViewModel
        {
            get => base.ViewModel as TViewModel;
            set => base.ViewModel = value;
        }

        protected override Type ViewModelType => typeof(TViewModel);

        public MvxFluentBindingDescriptionSet<MvxFragment<TViewModel>, TViewModel> CreateBindingSet() =>
            new MvxFluentBindingDescriptionSet<MvxFragment<TViewModel>, TViewModel>(this);
    }

    /// <summary>A dialog fragment with a view model.</summary>
    public class MvxDialogFragment : AndroidX.AppCompat.App.AppCompatDialogFragment, IMvxFragmentView
    {
        public MvxDialogFragment()
        {
            BindingContext = new MvxAndroidBindingContext();
        }

        protected MvxDialogFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            BindingContext = new MvxAndroidBindingContext();
        }

        public IMvxBindingContext BindingContext { get; set; }

        public object DataContext
        {
            get => BindingContext?.DataContext;
            set { if (BindingContext != null) BindingContext.DataContext = value; }
        }

        public virtual IMvxViewModel ViewModel
        {
            get => DataContext as IMvxViewModel;
            set
            {
                DataContext = value;
                OnViewModelSet();
            }
        }

        protected virtual Type ViewModelType => null;

        public virtual void OnViewModelSet()
        {
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            if (ViewModel == null && ViewModelType != null)
                ViewModel = MvxAndroidViewPresenter.TakeViewModel(null, ViewModelType);
            ViewModel?.ViewCreated();
        }

        public override void OnResume()
        {
            base.OnResume();
            ViewModel?.ViewAppeared();
        }

        public override void OnDestroy()
        {
            ViewModel?.ViewDestroy(true);
            BindingContext?.ClearAllBindings();
            base.OnDestroy();
        }
    }

    public class MvxDialogFragment<TViewModel> : MvxDialogFragment where TViewModel : class, IMvxViewModel
    {
        public MvxDialogFragment()
        {
        }

        protected MvxDialogFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public new TViewModel ViewModel
        {
            get => base.ViewModel as TViewModel;
            set => base.ViewModel = value;
        }

        protected override Type ViewModelType => typeof(TViewModel);

        public MvxFluentBindingDescriptionSet<MvxDialogFragment<TViewModel>, TViewModel> CreateBindingSet() =>
            new MvxFluentBindingDescriptionSet<MvxDialogFragment<TViewModel>, TViewModel>(this);
    }

    public static class MvxFragmentExtensions
    {
        /// <summary>Makes sure the fragment has a binding context that shows its view model.</summary>
        public static void EnsureBindingContextIsSet(this IMvxFragmentView fragment)
        {
            if (fragment.BindingContext == null)
                fragment.BindingContext = new MvxAndroidBindingContext(null, fragment.ViewModel);
            else if (fragment.ViewModel != null && !ReferenceEquals(fragment.BindingContext.DataContext, fragment.ViewModel))
                fragment.BindingContext.DataContext = fragment.ViewModel;
        }
    }
}
