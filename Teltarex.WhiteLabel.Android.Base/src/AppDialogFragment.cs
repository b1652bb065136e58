using System;
using Android.Runtime;
using Android.Widget;
using Zaldenia.Android.Base.Mvx.Dialogs;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.ViewModels;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Google.Android.Material.Snackbar;
using MvvmCross;
using MvvmCross.Binding.BindingContext;

namespace Teltarex.WhiteLabel.Android.Base
{
    /// <summary>
    /// Abstract page for all dialogs
    /// </summary>
    public abstract class AppDialogFragment<T> : BaseDialogFragment<T> where T : AppViewModel
    {
        #region Constructor
        /// <summary>
        /// Default constructor
        /// </summary>
        protected AppDialogFragment() { }
        /// <summary>
        /// Java reference constructor
        /// </summary>
        /// <param name="javaReference">The java reference</param>
        /// <param name="transfer">The handle ownership</param>
        protected AppDialogFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        #endregion

        #region View Builder
        /// <summary>
        /// Create the page for an activity
        /// </summary>
        /// <param name="view">The parent element to which this page fits</param>
        protected override void CreateView(RelativeLayout view)
        {
            // RootView must be set before the subclass builds its content into it.
            this.RootView = view;
            CreateView();
            // Binding comes after CreateView so the views the bindings need already exist.
            Bind();
        }
        #endregion

        #region Abstract Methods
        /// <summary>
        /// The CreateView method for content format
        /// </summary>
        protected abstract void CreateView();
        #endregion

        #region Methods
        /// <summary>
        /// Bind objects to the viewmodel
        /// </summary>
        private void Bind()
        {
            MvxFluentBindingDescriptionSet<AppDialogFragment<T>, T> set = this.CreateBindingSet<AppDialogFragment<T>, T>();

            set.Bind(this).For("Toast").To(vm => vm.Toast);

            set.Apply();
        }
        #endregion

        #region Snack Bars

        /// <summary>
        /// The single snack bar (only one popup can be visible at the time)
        /// </summary>
        private Snackbar _snackBar;
        /// <summary>
        /// The toast helper for singal pop up
        /// </summary>
        public ToastHelper Toast
        {

            set
            {
                if (value != null)
                {
                    // Anchored to the fragment's View, which is null until the view is created, so
                    // a toast set earlier has no parent to show on.
                    _snackBar = AppSnackBar.Make(this.View, value, SnackBarOffset);
                    _snackBar?.Show();
                    return;

                }
                // A null toast dismisses the current snackbar; setting a new one overwrites the
                // reference without dismissing the previous one.
                _snackBar?.Dismiss();
            }
        }

        /// <summary>
        /// Bottom offset passed to AppSnackBar.Make; zero places the snackbar at its default
        /// position.
        /// </summary>
        public int SnackBarOffset = 0;
        #endregion

        #region Definition
        /// <summary>
        /// The style of the screen
        /// </summary>
        public RelativeLayout RootView;
        #endregion
    }
}
