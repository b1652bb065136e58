/*
 * Portrait-only onboarding screen that reuses the shared layout and bindings for the expired view
 * model.
 */
using Android.App;
using Android.Content.PM;
using Teltarex.WhiteLabel.Android.Base.Common;
using Teltarex.WhiteLabel.Android.OnBoarding.Base;
using Teltarex.WhiteLabel.Core.ViewModels.Onboarding;

namespace Teltarex.WhiteLabel.Android.OnBoarding.Screens.Onboarding
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class ExpiredActivity : BaseOnboardingActivity<ExpiredViewModel>
    {
        /// <summary>
        /// A close control on the left appears only when CanGoBack is true; otherwise there is
        /// none.
        /// </summary>
        protected override CloseType CloseType => ViewModel?.CanGoBack == true ? CloseType.Left : CloseType.None;
    }
}
