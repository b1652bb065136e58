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
    /// <summary>
    /// Locked to portrait; all view behaviour comes from the shared AppActivity base for
    /// CurrentYearViewModel.
    /// </summary>
    [Activity(
        ScreenOrientation = ScreenOrientation.Portrait
     )]
    public class CurrentYearActivity : AppActivity<CurrentYearViewModel>
    {
    }
}
