/*
 * Shows the closing screen of a check: a web view displaying the view model's HTML and a button
 * bound to its finish command, with a default-sized header image taken from the view model.
 */
using Android.App;
using Teltarex.WhiteLabel.Core.ViewModels.Insurance.Check;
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
    public partial class FinishActivity : AppActivity<FinishViewModel>
    {
        AppWebView WebView;
        LinearLayout Footer;
        AppButton2 Button;

        Drawable HeaderImage => ViewModel.HeaderImage.ToDrawable();

        AppImageHeader.Size HeaderSize => AppImageHeader.Size.Default;

        private void Bind()
        {
            // Both bindings are registered in one chain, and the result of Apply is discarded.
            _ = SetBindingContext
                .Bind(WebView).For(i => i.Data).To(x => x.DisplayHtml)
                .Bind(Button).For(i => i.Command).To(x => x.C_Finish)
                .Apply();
        }    
    }

    /// <summary>
    /// Stores only the flag passed to its constructor and has no other members.
    /// </summary>
    internal class ZaldeniaCommandToVisibilityConverer
    {
        private bool v;

        public ZaldeniaCommandToVisibilityConverer(bool v)
        {
            this.v = v;
        }
    }
}
