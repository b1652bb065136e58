using System.Collections.ObjectModel;

using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Base.UI.Elements.Skeleton;
using Teltarex.WhiteLabel.Core.BL.Helpers.Costs;
using Teltarex.WhiteLabel.Core.BL.Contracts.Costs;
using Teltarex.WhiteLabel.Core.ViewModels;
using Teltarex.WhiteLabel.Core.ViewModels.Costs;

using Android.App;
using Android.Content.PM;
using Android.Widget;

using AndroidX.RecyclerView.Widget;

using Zaldenia.Core.Commands;
using Zaldenia.Core.BL.Contracts;

using Android.Views;

using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;

namespace Teltarex.WhiteLabel.Android.CareCosts.Screens
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class DetailActivity : AppActivity<DetailViewModel>
    {
        // ************************************ private fields

        private AppNavigationBar _topBar;

        private SkeletonHeader _skeletonHeader;
        private LinearLayout _header;

        private AppBaseRecyclerView _list;

        private Base.UI.SmoothScroller _scroller;

        // ************************************ public properties

        public ZaldeniaCommand ClickCommand { get; private set; }

        // ************************************ to be bound properties

        public bool IsLoading
        {
            set
            {
                // The skeleton header and the real header are shown mutually exclusive, so exactly
                // one is visible at a time.
                _skeletonHeader.Visibility = (value) ? ViewStates.Visible : ViewStates.Gone;
                _header.Visibility = (value) ? ViewStates.Gone : ViewStates.Visible;
            }
        }

        // ************************************ private methods

        private void DoClickCommand(object obj)
        {
            // The view model handles the tap first; scrolling only happens afterwards.
            ViewModel.C_ItemTapped.Execute(obj);

            // when clicking a filter badge, scroll to its related section

            var listItem = obj as IListItem;
            // Only items whose exact type is CareCostLineHelper, or null, go on to scroll; any
            // other list item returns here.
            if (listItem != null &&
                listItem.GetType() != typeof(CareCostLineHelper))
            {
                return;
            }

            if (((ListViewModel<IListItem>)ViewModel).Items == null)
            {
                return;
            }

            // The casts assume the view model is a ListViewModel<IListItem> whose Items is a
            // Collection. IndexOf returns -1 when the item is absent, and that value still goes to
            // the scroller.
            var targetPosition = ((Collection<IListItem>)((ListViewModel<IListItem>)ViewModel).Items).IndexOf(listItem);
            _scroller.TargetPosition = targetPosition;
            (_list?.GetLayoutManager() as LinearLayoutManager)?.StartSmoothScroll(_scroller);
        }
    }
}
