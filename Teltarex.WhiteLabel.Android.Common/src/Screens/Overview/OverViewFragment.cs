/*
 * Builds the overview tab: a full-screen list of notification and tile rows, with a status bar
 * strip that slides and fades in as the list scrolls. CreateView registers one view holder per row
 * type, attaches CustomScrollListener to the list and stacks the strip above the list. Bind then
 * feeds the list from the view model's Items. The strip and the listener share one LinearLayout,
 * which the listener moves on every scroll event.
 */
using System;

using AndroidX.RecyclerView.Widget;
using Android.Runtime;
using Android.Widget;
using Android.Views;

using MvvmCross.Platforms.Android.Presenters.Attributes;

using Teltarex.WhiteLabel.Core.ViewModels.Overview;

using Zaldenia.Android.Base.Mvx.Extensions;
using Teltarex.WhiteLabel.Android.Base.Common;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Base.Screens.Base;
using MvvmCross.Binding.BindingContext;
using Zaldenia.Android.UI;
using MvvmCross.Binding.Extensions;

namespace Teltarex.WhiteLabel.Android.Common.Screens.Overview
{
    [MvxTabLayoutPresentation]
    [Register("OverViewFragment")]
    public class OverViewFragment : BaseTabFragment<DetailViewModel>
    {
        private RelativeLayout _view;

        private AppBaseRecyclerView _list;

        private RelativeLayout _header;
        private LinearLayout _statusBar;

        protected override void CreateView()
        {
            _view = ViewBuilder.CreateView<RelativeLayout>(Context);
            _view.SetBackgroundColor(Teltarex.WhiteLabel.Core.UI.Colors.Background.ToColor());

            // Statusbar
            _statusBar = ViewBuilder.CreateView<LinearLayout>(Context, ViewBuilder.Match, Zaldenia.Android.Utils.ScreenUtils.GetStatusBarHeight());
            // Starts one status bar height above the top of the layout, so it is fully hidden
            // until the list scrolls.
            _statusBar.SetY(-Zaldenia.Android.Utils.ScreenUtils.GetStatusBarHeight());
            _statusBar.SetBackgroundColor(Teltarex.WhiteLabel.Core.UI.Colors.Background.ToColor());

            _list = ViewBuilder.CreateView<AppBaseRecyclerView>(Context);
            _list.AddSelector(typeof(Teltarex.WhiteLabel.Android.Base.UI.ViewHolders.SkeletonNotificationItem), typeof(Teltarex.WhiteLabel.Core.BL.Helpers.Overview.SkeletonNotificationHelper));
            _list.AddSelector(typeof(Teltarex.WhiteLabel.Android.Common.UI.ViewHolders.TileButtonHelperItem), typeof(Teltarex.WhiteLabel.Core.BL.Helpers.Overview.TileButtonHelper));
            _list.AddSelector(typeof(Teltarex.WhiteLabel.Android.Common.UI.ViewHolders.NotificationTitleHelperItem), typeof(Teltarex.WhiteLabel.Core.BL.Helpers.Overview.NotificationTitleHelper));
            _list.AddSelector(typeof(Teltarex.WhiteLabel.Android.Base.UI.ViewHolders.NotificationItem), typeof(Teltarex.WhiteLabel.Core.BL.Helpers.Overview.NotificationHelper));
            _list.AddSelector(typeof(Teltarex.WhiteLabel.Android.Common.UI.ViewHolders.OneToAllNotificationItem), typeof(Teltarex.WhiteLabel.Core.BL.Helpers.Overview.OneToAllNotificationHelper));
            _list.AddSelector(typeof(Teltarex.WhiteLabel.Android.Base.UI.ViewHolders.OwnRiskNotificationItem), typeof(Teltarex.WhiteLabel.Core.BL.Helpers.Overview.OwnRiskNotificationHelper));
            _list.AddSelector(typeof(Teltarex.WhiteLabel.Android.Base.UI.ViewHolders.ImageNotificationHelperItem), typeof(Teltarex.WhiteLabel.Core.BL.Helpers.Overview.ImageNotificationHelper));
            _list.AddSelector(typeof(Teltarex.WhiteLabel.Android.Base.UI.ViewHolders.SuggestionNotificationHelperItem), typeof(Teltarex.WhiteLabel.Core.BL.Helpers.Overview.SuggestionNotificationHelper));
            _list.AddSelector(typeof(Teltarex.WhiteLabel.Android.Base.UI.ViewHolders.SuggestionNotificationHelperBodyItem), typeof(Teltarex.WhiteLabel.Core.BL.Helpers.Overview.SuggestionNotificationHelperBody));
            _list.AddSelector(typeof(Teltarex.WhiteLabel.Android.Base.UI.ViewHolders.HtmlItemView), typeof(Zaldenia.Core.BL.List.HtmlListItem));
            _list.AddSelector(typeof(Teltarex.WhiteLabel.Android.Base.UI.ViewHolders.PlaceholderView), typeof(Zaldenia.Core.BL.Contracts.IListItem));

            _list.BindingContext = BindingContext;

            _list.AddOnScrollListener(new CustomScrollListener(_statusBar));
            // Over-scroll at either end is disabled, so no glow or stretch effect appears at the
            // list edges.
            _list.OverScrollMode = OverScrollMode.Never;

            _view.AddView(_list);
            // Added after the list so that the strip draws on top of the list in the
            // RelativeLayout.
            _view.AddView(_statusBar);

            View.AddView(_view);
        }

        /// <summary>
        /// Tracks the total vertical scroll and maps it to the strip's position and opacity. Over
        /// the first status bar height of scroll, the strip moves from fully above the top to its
        /// resting place and fades from transparent to opaque.
        /// </summary>
        private class CustomScrollListener : RecyclerView.OnScrollListener
        {
            private const int _statusBarAlphaOffset = 1;
            private LinearLayout _statusBar;
            /// <summary>
            /// Running sum of every dy received since this listener was created; it is the only
            /// record of how far the list has scrolled.
            /// </summary>
            private int _scrollY = 0;

            public CustomScrollListener(LinearLayout statusBar)
            {
                _statusBar = statusBar;
            }

            public override void OnScrolled(RecyclerView recyclerView, int dx, int dy)
            {
                base.OnScrolled(recyclerView, dx, dy);

                _scrollY += dy;

                // Example with a 72 px status bar: a _scrollY of 36 gives alpha 0.5, so Y is -72 +
                // 36 = -36 and the strip is half visible. At 72 or more, alpha clamps to 1 and Y
                // is 0. With the divisor at 1, the fade spans exactly one status bar height.
                var alpha = (float)_scrollY / Zaldenia.Android.Utils.ScreenUtils.GetStatusBarHeight() / _statusBarAlphaOffset;
                // Scrolling back above the start (negative totals) keeps the strip hidden instead
                // of giving a negative alpha.
                if (alpha < 0) alpha = 0;
                if (alpha > 1) alpha = 1;
                _statusBar.SetY(-Zaldenia.Android.Utils.ScreenUtils.GetStatusBarHeight() + Zaldenia.Android.Utils.ScreenUtils.GetStatusBarHeight() * alpha);
                _statusBar.Alpha = alpha;
            }
        }

        protected override string TabLayoutResourceId => Constants.MAINACTIVITY_TABS;
        protected override string ViewPagerResourceId => Constants.MAINACTIVITY_PAGER;
        protected override Type ActivityHostViewModelType => typeof(Teltarex.WhiteLabel.Core.ViewModels.Common.MainViewModel);

        protected override bool IsMainError => true;

        protected override void Bind()
        {
            var bindingSet = this.CreateBindingSet<OverViewFragment, DetailViewModel>();

            bindingSet.Bind(_list).For(x => x.ItemsSource).To(x => x.Items);

            bindingSet.Apply();
        }
    }
}
