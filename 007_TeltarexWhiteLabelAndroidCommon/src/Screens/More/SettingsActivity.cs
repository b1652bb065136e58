using Android.App;
using Android.Content.PM;
using Android.Widget;

using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.ViewModels.More;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Android.Views;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using Zaldenia.Android.Base.Mvx.Extensions;

using MvvmCross.Binding.Extensions;

namespace Teltarex.WhiteLabel.Android.Common.Screens.More
{
    /// <summary>
    /// Portrait activity for AppSettingsViewModel.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class SettingsActivity : AppActivity<AppSettingsViewModel>
    {
        private AppNavigationBar _topBar;
        private AppBaseRecyclerView _list;
    }
}
