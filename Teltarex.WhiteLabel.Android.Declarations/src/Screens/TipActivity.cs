/*
 * Defines a portrait-only Android screen for DeclareTipViewModel, inheriting all its behavior from
 * BaseHtmlActivity.
 */
using Android.App;
using Android.Content.PM;
using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Core.ViewModels.Declarations;

namespace Teltarex.WhiteLabel.Android.Declarations.Screens
{
    /// <summary>
    /// The attribute locks the screen to portrait; the class body adds nothing.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class TipActivity : Base.Screens.Base.BaseHtmlActivity<DeclareTipViewModel>
    {
    }
}
