using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using MvvmCross;
using MvvmCross.Navigation;
using MvvmCross.Platforms.Android.Views.Fragments;
using MvvmCross.ViewModels;
using Zaldenia.Android.Base.Mvx.Bindings;

namespace Zaldenia.Android.Base.Mvx.Dialogs
{
    /// <summary>
    /// Dialog fragment with a view model; its content goes into the RelativeLayout handed to
    /// <see cref="CreateView(RelativeLayout)"/>. Cancelling it (back, outside tap) closes the view model.
    /// </summary>
    public abstract class BaseDialogFragment<TViewModel> : MvxDialogFragment<TViewModel> where TViewModel : class, IMvxViewModel
    {
        protected BaseDialogFragment()
        {
            ZaldeniaBindings.EnsureRegistered();
        }

        protected BaseDialogFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            ZaldeniaBindings.EnsureRegistered();
        }

        protected abstract void CreateView(RelativeLayout view);

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            this.EnsureBindingContextIsSet();
            var root = new RelativeLayout(Context)
            {
                LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent)
            };
            CreateView(root);
            return root;
        }

        public override void OnCancel(IDialogInterface dialog)
        {
            base.OnCancel(dialog);
            if (ViewModel != null && global::MvvmCross.Mvx.IoCProvider.TryResolve<IMvxNavigationService>(out var navigation))
                _ = navigation.Close(ViewModel);
        }
    }
}

namespace Zaldenia.Android.UI
{
    /// <summary>
    /// A dialog with a vertical <see cref="Content"/>: subclasses add their views in <see cref="CreateUI"/>
    /// and their bindings in <see cref="Bind"/>; buttons call <see cref="OnButtonClick"/>, which closes it.
    /// </summary>
    public abstract class BaseDialog<TViewModel> : MvxDialogFragment<TViewModel> where TViewModel : class, IMvxViewModel
    {
        protected BaseDialog()
        {
            ZaldeniaBindings.EnsureRegistered();
        }

        protected BaseDialog(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            ZaldeniaBindings.EnsureRegistered();
        }

        /// <summary>The dialog's body; <see cref="CreateUI"/> fills it.</summary>
        protected LinearLayout Content { get; private set; }

        protected abstract void CreateUI();

        protected virtual void Bind()
        {
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            this.EnsureBindingContextIsSet();
            Content = new LinearLayout(Context)
            {
                Orientation = Orientation.Vertical,
                LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent)
            };
            CreateUI();
            Bind();
            return Content;
        }

        /// <summary>A button of the dialog was tapped: the dialog closes (its command has run through the binding).</summary>
        protected virtual void OnButtonClick(object sender, EventArgs e) => Close();

        /// <summary>Closes the dialog and its view model.</summary>
        public void Close()
        {
            if (ViewModel != null && global::MvvmCross.Mvx.IoCProvider.TryResolve<IMvxNavigationService>(out var navigation))
                _ = navigation.Close(ViewModel);
            if (IsAdded)
                Dismiss();
        }
    }
}
