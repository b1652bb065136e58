/*
 * Shows the onboarding error screen. It uses the shared onboarding layout with a fixed header
 * image and a large header. The view model's DisplayHtml goes into the web view. The footer button
 * is shown only when the view model has a close command, and that button runs the close command.
 * The back key works only when the view model allows it.
 */
using Android.App;
using Android.Content.PM;
using Android.Graphics.Drawables;
using Android.Text.Method;
using Android.Text;
using Android.Views;
using Android.Widget;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.OnBoarding.Base;
using Zaldenia.Android.Base.Mvx.Extensions;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Teltarex.WhiteLabel.Android.Base.Common;


namespace Teltarex.WhiteLabel.Android.OnBoarding.Screens.Onboarding
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class ErrorActivity : OnboardingActivity<ErrorViewModel>
    {
        #region Overrides

        protected override Drawable HeaderImage
        {
            get
            {
                return "OnboardingError".ToDrawable();
            }
        }

        /// <summary>
        /// Nothing assigns this property, so it returns null and no content image is given to the
        /// base layout.
        /// </summary>
        protected override Drawable ContentImage
        {
            get;
        }

        protected override AppImageHeader.Size HeaderSize
        {
            get
            {
                return AppImageHeader.Size.Big;
            }
        }

        protected override void Bind()
        {
            var set = this.CreateBindingSet<ErrorActivity, ErrorViewModel>();

            set.Bind(WebView).For(nameof(WebView.Data)).To(x => x.DisplayHtml);
            // The setter-only HasFooter property is a binding target. It lets HasCloseCommand hide
            // the footer completely or show it.
            set.Bind(this).For(nameof(HasFooter)).To(nameof(ErrorViewModel.HasCloseCommand));
            set.Bind(Button).For(nameof(Button.Command)).To(x => x.C_CloseCommand);

            set.Apply();
        }
        #endregion

        #region Properties
        /// <summary>
        /// If the value is false, the footer is set to Gone rather than Invisible, so it takes up
        /// no space.
        /// </summary>
        public bool HasFooter
        {
            set
            {
                Footer.Visibility = value ? ViewStates.Visible : ViewStates.Gone;
            }
        }

        #endregion

        /// <summary>
        /// When CanGoBack is false, the key press is ignored and the screen stays open.
        /// </summary>
        public override void OnBackPressed()
        {
            if (ViewModel.CanGoBack)
            {
                base.OnBackPressed();
            }
        }
    }
}
