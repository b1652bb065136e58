/*
 * Shows the opening screen of a check: a web view displaying the view model's HTML, a button that
 * runs the command opening the current year, and a default-sized header image taken from the view
 * model.
 */
using Teltarex.WhiteLabel.Core.ViewModels.Insurance.Check;
using Android.App;
using Android.Content.PM;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Teltarex.WhiteLabel.Android.Base;
using Android.Graphics.Drawables;
using Android.Widget;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Zaldenia.Android.Base.Mvx.Extensions;

namespace Teltarex.WhiteLabel.Android.Insurance.Screens.Check
{
    [Activity(
        ScreenOrientation = ScreenOrientation.Portrait
     )]
    public partial class StartActivity : AppActivity<StartViewModel>
    {
        AppWebView WebView;
        LinearLayout Footer;
        AppButton2 Button;

        Drawable HeaderImage => ViewModel.HeaderImage.ToDrawable();
        AppImageHeader.Size HeaderSize => AppImageHeader.Size.Default;

        private void Bind()
        {
            _ = SetBindingContext
                .Bind(WebView).For(i => i.Data).To(x => x.DisplayHtml)
                .Bind(Button).For(i => i.Command).To(x => x.C_OpenCurrentYear)
                .Apply();
        }

        /// <summary>
        /// Back is handed to the view model's C_Close command without calling the base, so the
        /// activity is not closed here and nothing happens if the command is null.
        /// </summary>
        public override void OnBackPressed()
        {
            ViewModel.C_Close?.Execute();
        }
    }
}
