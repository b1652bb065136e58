/*
 * Shows a placeholder for a list header. A full-size shimmer on the background colour wraps a 32dp
 * SkeletonListHeaderShimmer. That shimmer draws a single white rounded title bar near the left
 * edge, centred in the 32dp height. Its layout follows SkeletonHeader's but with half the height
 * and no right-hand bar.
 */
using Android.Content;
using Android.Graphics;
using Android.Widget;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Shimmer.Android;

namespace Teltarex.WhiteLabel.Android.Base.UI.Elements.Skeleton
{
    public class SkeletonListHeader : LinearLayout
    {
        public SkeletonListHeader(Context context) : base(context)
        {
            Init(context);
        }

        private void Init(Context context)
        {
            LayoutParameters = new LayoutParams(ViewBuilder.Match, ViewBuilder.Match);
            Orientation = Orientation.Vertical;

            var shimmerLayout = ViewBuilder.CreateView<ShimmerFrameLayout>(context, ViewBuilder.Match, ViewBuilder.Match);
            shimmerLayout.SetBackgroundColor(Colors.Background.ToColor());
            AddView(shimmerLayout);

            var content = ViewBuilder.CreateView<LinearLayout>(context, ViewBuilder.Match, ViewBuilder.Match);
            content.Orientation = Orientation.Vertical;
            shimmerLayout.AddView(content);

            // The 32dp height must match the 32 used in CreatePattern, because the bar is centred
            // against that constant.
            var headerView = ViewBuilder.CreateView<SkeletonListHeaderShimmer>(context, ViewBuilder.Match, ViewExtensions.DpToPx(32));
            content.AddView(headerView);

            shimmerLayout.Configuration = new ShimmerConfiguration
            {
                Duration = 3000,
                Colored = true
            };
        }
    }

    public class SkeletonListHeaderShimmer : SkeletonView
    {
        public SkeletonListHeaderShimmer(Context context) : base(context)
        {
        }

        protected override void CreatePattern(Canvas canvas, Paint paint)
        {
            // Sets the shared paint to white; the colour stays on that paint for any later pattern
            // this view draws.
            paint.Color = Colors.White.ToColor();
            var titleHeight = ViewExtensions.DpToPx(Dimensions.TextSize);
            var radius = ViewExtensions.DpToPx(2);
            var rectF = new RectF(0, 0, canvas.Width, canvas.Height);

            //title
            var sideMargin = ViewExtensions.DpToPx(16);
            // Centres against 32dp; for example, with 32dp at 96px and a 42px bar, the top is (96
            // - 42) / 2 = 27.
            var titleTop = (ViewExtensions.DpToPx(32) - titleHeight) / 2;
            // The width is sideMargin plus 20% of the width after the margin; at 1080px with a
            // 48px margin this is 254, so the bar spans 48 to 302.
            var titleWidth = (int)(sideMargin + (canvas.Width - sideMargin) * 0.2f);
            var titleRight = sideMargin + titleWidth;
            var titleBottom = titleTop + titleHeight;
            rectF.Set(sideMargin, titleTop, titleRight, titleBottom);
            canvas.DrawRoundRect(rectF, radius, radius, paint);
        }
    }
}
