/*
 * A navigation bar that shows its subtitle. The base constructor reads these two overrides while
 * building the layout: the height gains 16 dp and the subtitle is made visible.
 */
using Android.Content;
using Android.Views;
using Zaldenia.Android.UI;
using UIExtensions = Zaldenia.Android.Base.Mvx.Extensions.UIExtensions;

namespace Teltarex.WhiteLabel.Android.Base.UI.Elements
{
    public class AppNavigationBarSubTitle : AppNavigationBar
    {
        protected override int Height => base.Height + 16.DpToPx();
        protected override ViewStates SubTitleVisibility => ViewStates.Visible;

        public AppNavigationBarSubTitle(Context context) : base(context)
        {
        }
    }
}
