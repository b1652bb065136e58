/*
 * Shows a set of files as horizontal pages, one per screen width, with a navigation bar naming the
 * current page, a row of dots over the bottom of the file and a footer button bound to close. A
 * PagerSnapHelper settles each swipe on a single page. ScrollListener reports the first fully
 * visible position to OnPageSelected, which moves the highlighted dot through Current and retitles
 * the bar with the 1-based page number. Bind builds the dots once from the item count, then
 * selects the first page.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics.Drawables;
using Android.Widget;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.ViewModels.File;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Utils;
using Zaldenia.Android.UI;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;

namespace Teltarex.WhiteLabel.Android.Base.Screens.File
{
    using UI = Teltarex.WhiteLabel.Core.UI;

    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class ListActivity : AppActivity<ListViewModel>
    {
        private AppNavigationBar _topBar;
        private AppBaseRecyclerView _list;
        private AppFooterButton _button;
        private ScrollListener _listener;
        private LinearLayout _indicator;

        /// <summary>
        /// The files page sideways, one per screen width, under a navigation bar that names the
        /// current one ("1 of 3"), with page dots over the bottom of the file and a close button in
        /// the footer.
        /// </summary>
        protected override void CreateView()
        {
            _topBar = ViewBuilder.CreateView<AppNavigationBar>(this, ViewBuilder.Match, Dimensions.NavigationBarHeight);
            View.AddView(_topBar);

            var frame = ViewBuilder.CreateView<RelativeLayout>(this, ViewBuilder.Match, 0);
            View.AddView(frame);
            frame.SetWeight(1);

            _list = ViewBuilder.CreateView<AppBaseRecyclerView>(this, ViewBuilder.Match, ViewBuilder.Match);
            _list.SetBackgroundColor(UI.Colors.White.ToColor());
            var manager = new LinearLayoutManager(this, LinearLayoutManager.Horizontal, false);
            _list.SetLayoutManager(manager);
            // Snaps drags and flings to a single item, so the horizontal list behaves as a pager.
            new PagerSnapHelper().AttachToRecyclerView(_list);
            _list.AddSelector(typeof(FileListItem), typeof(Core.BL.Helpers.FileHelper));
            // The listener reads positions from the same manager that lays out the list.
            _listener = new ScrollListener(manager, OnPageSelected);
            _list.AddOnScrollListener(_listener);
            frame.AddView(_list);

            _indicator = ViewBuilder.CreateView<LinearLayout>(this, ViewBuilder.Wrap, ViewBuilder.Wrap);
            _indicator.Orientation = Orientation.Horizontal;
            _indicator.Visibility = ViewStates.Gone;
            frame.AddView(_indicator);
            // The dots are aligned bottom-center inside the frame, so they float over the list
            // instead of taking height from it.
            _indicator.AlignToParent(ViewProperties.XAlign.Center, ViewProperties.YAlign.Bottom);
            _indicator.SetMarginBottom(Dimensions.Padding);

            _button = ViewBuilder.CreateView<AppFooterButton>(this, ViewBuilder.Match, Dimensions.FooterButtonHeight);
            View.AddView(_button);
            SnackBarOffset = Dimensions.FooterButtonHeight;
        }

        protected override void Bind()
        {
            base.Bind();

            var set = CreateBindingSet();
            set.Bind(_list).For("ItemsSource").To(x => x.Items);
            set.Bind(_button).For("Command").To(x => x.C_Close);
            set.Apply();

            // Dots are created only here, from the item count at bind time; with no view model or
            // no items the count is 0 and the indicator stays hidden.
            ItemCount = ViewModel?.Items?.Count ?? 0;
            Current = 0;
            // GetDisplayTitle takes a 1-based page number, hence 1 for the first page here and
            // position + 1 in OnPageSelected.
            _topBar.Title = ViewModel?.GetDisplayTitle(1);
        }

        private void OnPageSelected(int position)
        {
            Current = position;
            _topBar.Title = ViewModel?.GetDisplayTitle(position + 1);
        }

        /// <summary>
        /// Write-only. Paints the dot at index value in the primary color and every other dot
        /// white; an index with no dot leaves all the dots white.
        /// </summary>
        public int Current
        {
            set
            {
                if (_indicator == null)
                {
                    return;
                }
                
                for (var i = 0; i < _indicator.ChildCount; i++)
                {
                    if (_indicator.GetChildAt(i)?.Background is GradientDrawable drawable)
                    {
                        drawable.SetColor(i == value ? UI.Colors.Primary.ToColor() : UI.Colors.White.ToColor());
                    }
                }
            }
        }

        public int ItemCount
        {
            set
            {
                // A single page shows no dots: 1 item gives Gone, while 3 items give Visible.
                _indicator.Visibility = value > 1 ? ViewStates.Visible : ViewStates.Gone;

                // Appends value new dots to whatever the indicator already holds.
                for (var i = 0; i < value; i++)
                {
                    // Each dot is 16dp square with an 8dp corner radius, which makes a circle, and
                    // it gets a 4dp white ring and 5dp margins on both sides, so a row of 3 dots
                    // takes 3 × 26 = 78dp.
                    var item = ViewBuilder.CreateView<LinearLayout>(this, 16.DpToPx(), 16.DpToPx());
                    _indicator.AddView(item);

                    var drawable = new GradientDrawable();
                    drawable.SetColor(UI.Colors.White.ToColor());
                    drawable.SetStroke(4.DpToPx(), UI.Colors.White.ToColor());
                    drawable.SetCornerRadius(8.DpToPx());
                    item.Background = drawable;
                    item.SetMarginLeft(5.DpToPx());
                    item.SetMarginRight(5.DpToPx());
                    item.Elevation = 5.DpToPx();
                    item.SetClipChildren(false);
                    item.SetClipToPadding(false);
                }
            }
        }

        
        /// <summary>
        /// Turns scroll events into page selections. OnScrolled fires many times during one swipe,
        /// so the action may receive the same index repeatedly.
        /// </summary>
        private class ScrollListener : RecyclerView.OnScrollListener
        {
            private readonly LinearLayoutManager _manager;
            private readonly Action<int> _action;

            public ScrollListener(LinearLayoutManager manager, Action<int> action)
            {
                _manager = manager;
                _action = action;
            }
            
            public override void OnScrolled(RecyclerView recyclerView, int dx, int dy)
            {
                base.OnScrolled(recyclerView, dx, dy);

                // This returns -1 while no item is fully on screen, as midway through a swipe, so
                // the title and the dots change only once a page has fully landed.
                var index = _manager.FindFirstCompletelyVisibleItemPosition();
                if (index > -1)
                {
                    _action?.Invoke(index);
                }
            }
        }
    }
}
