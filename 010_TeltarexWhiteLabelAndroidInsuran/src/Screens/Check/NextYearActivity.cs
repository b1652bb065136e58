using Teltarex.WhiteLabel.Core.ViewModels.Insurance.Check;
using Android.App;
using Android.Content.PM;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Teltarex.WhiteLabel.Android.Base;
using Android.Graphics.Drawables;
using Android.Widget;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.Common;

namespace Teltarex.WhiteLabel.Android.Insurance.Screens.Check
{
    [Activity(
        ScreenOrientation = ScreenOrientation.Portrait
     )]
    public class NextYearActivity : AppActivity<NextYearViewModel>
    {
        public AppObservableCollection<IListItem> Items {

            set {

                // The scroll runs on the UI thread because the setter may be called from another
                // thread; a new list starts at the top.
                RunOnUiThread(() =>
                {
                    (_list.GetLayoutManager() as AndroidX.RecyclerView.Widget.LinearLayoutManager)?.ScrollToPosition(0);
                });
            }
        }

        AppBaseRecyclerView _list;
    }
}
