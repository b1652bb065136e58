using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Core.ViewModels.Insurance.OwnRisk;
using Android.App;
using Android.Content.PM;
using Android.Runtime;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Zaldenia.Android.Base.Mvx;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Android.Content;

namespace Teltarex.WhiteLabel.Android.Insurance.Screens.OwnRisk
{
    /// <summary>
    /// The info screen is locked to portrait by the activity attribute, so it is never laid out in
    /// landscape.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class InfoActivity : AppActivity<InfoViewModel>
    {
    }
}
