/*
 * Full-screen, portrait-only activity that shows HTML supplied by its view model above a
 * full-width button bound to closing the chat. The back button is overridden to do nothing, so
 * that button is the way to leave the screen.
 */
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Zaldenia.Android.Base.Mvx;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core;
using Teltarex.WhiteLabel.Core.ViewModels.ChatBot;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace Teltarex.WhiteLabel.Android.ChatBot.Screens;

[Activity(ScreenOrientation = ScreenOrientation.Portrait)]
public class FeedbackResultActivity : 
    AppActivity<FeedbackResultViewModel>
{
    protected override void CreateView()
    {
        // The zero height combined with the weight of 1 set below makes this panel fill all the
        // vertical space left over after the button panel.
        var panel1 = ViewBuilder.CreateView<LinearLayout>(this, ViewBuilder.Match, 0);
        panel1.SetGravity(GravityFlags.CenterVertical);
        panel1.SetPadding(Dimensions.Padding);
            
        var webView = ViewBuilder.CreateView<AppWebView>(this, ViewBuilder.Match, ViewBuilder.Wrap);
        // A transparent background lets the panel's colour show behind the HTML content.
        webView.SetBackgroundColor(Color.Transparent);
        panel1.AddView(webView);

        View.AddView(panel1);

        panel1.SetWeight(1);
            
        var panel2 = ViewBuilder.CreateView<LinearLayout>(this, ViewBuilder.Match, ViewBuilder.Wrap);
        panel2.SetPadding(Dimensions.Padding);
            
        var button = ViewBuilder.CreateView<AppButton2>(this, ViewBuilder.Match, Dimensions.ButtonHeight);
        panel2.AddView(button);

        View.AddView(panel2);

        var set = this.CreateBindingSet<FeedbackResultActivity, FeedbackResultViewModel>();
        set.Bind(webView).For(v => v.Data).To(vm => vm.DisplayHtml);
        set.Bind(button).For("Command").To(vm => vm.C_CloseChat);
        set.Apply();
    }
    
    /// <summary>
    /// base.OnBackPressed is never called, so back presses are swallowed and the activity stays
    /// open.
    /// </summary>
    public override void OnBackPressed()
    {
        // Do nothing on back button
    }
}
