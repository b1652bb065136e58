/*
 * Shows a placeholder for a page header. A full-size shimmer on the background colour wraps a 64dp
 * HeaderShimmer. HeaderShimmer paints its shapes through SkeletonView's CreatePattern: a title bar
 * near the left edge and a half-width bar near the right edge, both centred in the 64dp height.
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
    public class SkeletonHeader : LinearLayout
    {
        public SkeletonHeader(Context context) : base(context)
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

            // The 64dp height must match the 64 used in CreatePattern, because the bars are
            // centred against that constant and not against the canvas height.
            var headerView = ViewBuilder.CreateView<HeaderShimmer>(context, ViewBuilder.Match, ViewExtensions.DpToPx(64));
            content.AddView(headerView);

            shimmerLayout.Configuration = new ShimmerConfiguration
            {
                Duration = 3000,
                Colored = true
            };
        }
    }

    public class HeaderShimmer : SkeletonView
    {
        public HeaderShimmer(Context context) : base(context)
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
            // Centres the bar in 64dp; for example, with 64dp at 192px and a 42px title height,
            // the top is (192 - 42) / 2 = 75.
            var titleTop = (ViewExtensions.DpToPx(64) - titleHeight) / 2;
            // The width adds sideMargin again on top of 20% of the remaining width; at 1080px wide
            // with a 48px margin this is (int)(48 + 1032 * 0.2) = 254, so the bar spans 48 to 302.
            var titleWidth = (int)(sideMargin + (canvas.Width - sideMargin) * 0.2f);
            var titleRight = sideMargin + titleWidth;
            var titleBottom = titleTop + titleHeight;
            rectF.Set(sideMargin, titleTop, titleRight, titleBottom);
            canvas.DrawRoundRect(rectF, radius, radius, paint);

            //icon
            titleWidth /= 2;
            // The right bar is half the title width and ends 16dp from the right edge; continuing
            // the example, it is 127px wide and spans 905 to 1032.
            sideMargin = canvas.Width - ViewExtensions.DpToPx(16) - titleWidth;
            titleRight = sideMargin + titleWidth;
            // Keeps the same top and bottom as the title so both bars line up.
            titleBottom = titleTop + titleHeight;
            rectF.Set(sideMargin, titleTop, titleRight, titleBottom);
            canvas.DrawRoundRect(rectF, radius, radius, paint);
        }
    }
}
