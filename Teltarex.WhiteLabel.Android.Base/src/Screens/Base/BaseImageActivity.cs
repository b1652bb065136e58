/*
 * Builds a screen layout with a scrolling image header above a content area, and a footer that
 * stays below the scroll region. Subclasses call CreateView first and then fill Content and Footer
 * or adjust ImageHeader. While the user scrolls, the status bar background slides in and fades in
 * over the first status-bar height of scrolling.
 */
using Teltarex.WhiteLabel.Android.Base.Common;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels;
using AndroidX.Core.Widget;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using MvvmCross.Platforms.Android.Views;

namespace Teltarex.WhiteLabel.Android.Base.Screens.Base
{
    public abstract class BaseImageActivity<TViewModel> : AppActivity<TViewModel> where TViewModel : AppViewModel
    {
        /// <summary>
        /// These three fields stay null until CreateView has run, so subclasses may only touch them
        /// after calling base.CreateView.
        /// </summary>
        protected global::Android.Widget.LinearLayout Footer;
        protected global::Android.Widget.LinearLayout Content;
        protected AppImageHeader                      ImageHeader;

        protected override bool ShowFloatingNavigation => true;
        protected override bool ShowNavigationBar      => false;

        private int _scrollY;

        /// <summary>
        /// Subclasses can override this to change the header's height; it is read once, when the
        /// header is built.
        /// </summary>
        protected virtual int ImageHeaderHeight => Dimensions.ImageHeaderHeight;

        protected override void CreateView()
        {
            // Zero height plus weight 1 lets the scroll view take the space that the footer below
            // it does not use.
            var scrollView = ViewBuilder.CreateView<NestedScrollView>(this, ViewBuilder.Match, 0);
            View.AddView(scrollView);
            scrollView.SetBackgroundColor(Colors.White.ToColor());
            scrollView.SetWeight(1);
            // Removing the handler before adding it keeps a single subscription if CreateView runs
            // more than once.
            scrollView.ScrollChange -= OnScrollChange;
            scrollView.ScrollChange += OnScrollChange;

            var imageContainer = ViewBuilder.CreateView<global::Android.Widget.LinearLayout>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            scrollView.AddView(imageContainer);
            imageContainer.Orientation = global::Android.Widget.Orientation.Vertical;

            ImageHeader = ViewBuilder.CreateView<AppImageHeader>(this, ViewBuilder.Match, ImageHeaderHeight);
            ImageHeader.SetBackgroundColor(Colors.Background.ToColor());
            imageContainer.AddView(ImageHeader);

            Content = ViewBuilder.CreateView<global::Android.Widget.LinearLayout>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            imageContainer.AddView(Content);

            Footer = ViewBuilder.CreateView<global::Android.Widget.LinearLayout>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            Footer.Orientation = global::Android.Widget.Orientation.Vertical;

            Footer.SetBackgroundColor(Colors.White.ToColor());
            // The footer is added to View rather than to the scroll view, so it stays put while
            // the image and content scroll.
            View.AddView(Footer);
        }

        private void OnScrollChange(object sender, NestedScrollView.ScrollChangeEventArgs e)
        {
            _scrollY = e.ScrollY;

            // Progress is the scroll offset measured in status-bar heights. For example, with a 24
            // px status bar and ScrollY 12, progress is 0.5, and the clamps below keep it between
            // 0 and 1.
            var progress = (float)_scrollY / (float)ScreenUtils.GetStatusBarHeight() / 1.0f;

            if (progress < 0)
            {
                progress = 0;
            }

            if (progress > 1)
            {
                progress = 1;
            }

            // At progress 0 the background sits one full height above its place and is
            // transparent. At 1 it sits at Y 0 and is fully opaque. At 0.5 it is half hidden and
            // half opaque.
            StatusBarBackground.SetY(-StatusBarBackground.Height + StatusBarBackground.Height * progress);
            StatusBarBackground.Alpha = progress;
        }
    }
}
