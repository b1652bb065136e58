using Android.App;
using Android.Content.PM;
using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.Common.Navigation;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.ViewModels.Security;
using Zaldenia.Android.Base.Mvx.Screens;

namespace Teltarex.WhiteLabel.Android.OnBoarding.Screens.Security
{
    /// <summary>
    /// Forgotten-PIN screen, locked to portrait. All of its behaviour comes from AppActivity and
    /// PinForgottenViewModel.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class PincodeForgottenActivity : AppActivity<PinForgottenViewModel>
    {
    }
}
