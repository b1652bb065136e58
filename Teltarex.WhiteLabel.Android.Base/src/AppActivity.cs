using Zaldenia.Android.Base.Mvx.Lifecycle;
using Zaldenia.Android.Base.Mvx.Extensions;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Teltarex.WhiteLabel.Android.Base.Controllers;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Base.UI.Elements.Error;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.ViewModels;
using Android.Runtime;
using Zaldenia.Android.Base.Mvx;
using Google.Android.Material.Snackbar;
using MvvmCross;
using MvvmCross.Binding;
using MvvmCross.Binding.BindingContext;

namespace Teltarex.WhiteLabel.Android.Base
{
    /// <summary>
    /// App base activity
    /// </summary>
    public abstract partial class AppActivity<T> : BaseActivity<T> where T : AppViewModel
    {
        #region Properties
        /// <summary>
        /// The root view used to present snackbars
        /// </summary>
        public View SnackbarLayout { get; set; }
        /// <summary>
        /// Returns the app controller (App controller should be in used to display anything about the appcontroller)
        /// </summary>
        protected IAppController AppController
        {
            get { return Mvx.IoCProvider.Resolve<IAppController>(); }
        }
        #endregion

        #region Activity Lifecycle
        /// <summary>
        /// When the activity is visible
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();

            // Secure is applied or cleared on every resume, so a change to ScreenshotsEnabled
            // takes effect the next time a screen comes back.
            if (!AppController.ScreenshotsEnabled)
            {
                Window.SetFlags(WindowManagerFlags.Secure, WindowManagerFlags.Secure);
            }
            else
            {
                Window.ClearFlags(WindowManagerFlags.Secure);
            }
        }
        /// <summary>
        /// When the screen loses focus
        /// </summary>
        protected override void OnPause()
        {
            base.OnPause();

            // Marked secure on pause so the task switcher thumbnail stays blank even when
            // screenshots are allowed; OnResume clears it again.
            Window.SetFlags(WindowManagerFlags.Secure, WindowManagerFlags.Secure);
        }
        /// <summary>
        /// When the screens is hidden
        /// </summary>
        protected override void OnStop()
        {
            base.OnStop();

            // Set again on stop in case the window is shown once more without passing through
            // OnPause.
            Window.SetFlags(WindowManagerFlags.Secure, WindowManagerFlags.Secure);
        }
        #endregion

        #region Abstract Methods
        /// <summary>
        /// Create the view
        /// </summary>
        protected abstract void CreateView();
        #endregion

        #region Methods
        /// <summary>
        /// Bind all elements
        /// </summary>
        protected virtual void Bind()
        {
            // The binding targets "Toast" and "ShowError" are the public setters below, so
            // renaming them breaks these bindings without a compile error.
            MvxFluentBindingDescriptionSet<AppActivity<T>, T> set = this.CreateBindingSet<AppActivity<T>, T>();

            set.Bind(this).For("Toast").To(vm => vm.Toast);

            set.Bind(this).For("ShowError").To(vm => vm.HasError);

            // Assumes _error has been created before Bind runs; binding a null view would throw
            // here.
            set.Bind(_error).For("Helper").To(vm => vm.CurrentError);

            set.Bind(_error.NavBar).For("Title").To(vm => vm.Title);

            set.Apply();
        }
        #endregion

        #region Error Extensions
        /// <summary>
        /// Show error view
        /// </summary>
        public bool ShowError
        {
            set
            {
                // Gone rather than Invisible so the overlay takes no layout space when hidden.
                _error.Visibility = value ? ViewStates.Visible : ViewStates.Gone;

                if (value)
                {
                    // The keyboard is closed when the overlay appears so it does not cover the
                    // error view; with no focused view the token is null.
                    InputMethodManager manager = this?.GetSystemService(Context.InputMethodService) as InputMethodManager;
                    manager?.HideSoftInputFromWindow(this.CurrentFocus?.WindowToken, 0);
                }
            }
        }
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
                    // Only the latest snackbar is kept; a new toast replaces the reference, so the
                    // earlier one can no longer be dismissed from here.
                    _snackBar = AppSnackBar.Make(this.SnackbarLayout, value, SnackBarOffset);
                    _snackBar?.Show();
                    return;

                }
                // A null toast means the view model cleared it, so the visible snackbar is closed.
                _snackBar?.Dismiss();
            }
        }
        #endregion

        #region Definition
        /// <summary>
        /// The root view item
        /// </summary>
        protected LinearLayout View;
        /// <summary>
        /// The bootom offset of the popup (at least for android)
        /// </summary>
        public int SnackBarOffset = 0;
        /// <summary>
        /// The error view
        /// </summary>
        private ErrorView _error;
        /// <summary>
        /// The overal color of the activity
        /// </summary>
        protected Color Color { get; set; } = Colors.Background.ToColor();
        /// <summary>
        /// The status bar color of the activity
        /// </summary>
        protected Color StatusColor { get; set; } = Colors.Background.ToColor();
        #endregion
    }
}
