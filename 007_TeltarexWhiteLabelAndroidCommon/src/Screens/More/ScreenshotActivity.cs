using Android.App;
using Android.Content.PM;
using Android.Runtime;
using Android.Views;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.ViewModels.More;

namespace Teltarex.WhiteLabel.Android.Common.Screens.More
{
    [MvxActivityPresentation]
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class ScreenshotActivity : AppActivity<ScreenshotViewModel>
    {
        private AppNavigationBar _topBar;

        /// <summary>
        /// Write-only binding target. False sets FLAG_SECURE on this window, which blocks
        /// screenshots and screen recording of it. True clears the flag.
        /// </summary>
        public bool ScreenshotsEnabled
        {
            set
            {
                if (!value)
                {
                    Window.SetFlags(WindowManagerFlags.Secure, WindowManagerFlags.Secure);
                }
                else
                {
                    Window.ClearFlags(WindowManagerFlags.Secure);
                }
            }
        }
    }
}
