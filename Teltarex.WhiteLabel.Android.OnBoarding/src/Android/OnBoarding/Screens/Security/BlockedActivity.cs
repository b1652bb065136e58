/*
 * Shows the "blocked" screen in the shared onboarding layout. The activity hides the top bar,
 * binds the view model's DisplayHtml to the web view and binds the button to C_Activate. The back
 * key does nothing, so that button is the only action the screen offers.
 */
using Android.App;
using Android.Content.PM;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using Teltarex.WhiteLabel.Android.Base.Common;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.OnBoarding.Base;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels.Security;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Converters;
using MvvmCross.IoC;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.WeakSubscription;

namespace Teltarex.WhiteLabel.Android.OnBoarding.Screens.Security
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class BlockedActivity : OnboardingActivity<BlockedViewModel>
    {
        #region Overrides
        protected override Drawable HeaderImage
        {
            get
            {
                return "OnboardingBlocked".ToDrawable();
            }
        }

        protected override Drawable ContentImage
        {
            // The image name is read from the view model on each access. The view model must
            // therefore already be set before the base layout asks for this property.
            get
            {
                return ViewModel.Image.ToDrawable();
            }
        }

        protected override AppImageHeader.Size HeaderSize
        {
            get
            {
                return this.HeaderAltSize();
            }
        }

        /// <summary>
        /// The empty override swallows the back key, so the user cannot leave this screen that way.
        /// </summary>
        public override void OnBackPressed()
        {
        }
        protected override void Bind()
        {

            // This runs before the bindings are set up and removes the top bar from the layout
            // completely.
            TopBar.Visibility = ViewStates.Gone;

            var set = this.CreateBindingSet<BlockedActivity, BlockedViewModel>();

            set.Bind(WebView).For(nameof(WebView.Data)).To(x => x.DisplayHtml);
            set.Bind(Button).For(nameof(Button.Command)).To(x => x.C_Activate);
      

            set.Apply();
        }

        #endregion
    }

}
