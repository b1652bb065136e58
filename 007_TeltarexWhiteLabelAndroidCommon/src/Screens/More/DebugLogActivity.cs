using Android.App;
using Android.Content.PM;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Extensions;

using Teltarex.WhiteLabel.Core.ViewModels.More;
using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
namespace Teltarex.WhiteLabel.Android.Common.Screens.More
{
    /// <summary>
    /// Portrait-only activity. Its screen comes entirely from the AppActivity base with
    /// DebugLogViewModel.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class DebugLogActivity : AppActivity<DebugLogViewModel>
    {
    }
}
