/*
 * Shows a placeholder for a tabbed screen. A shimmer wraps white content whose first child is a
 * 60dp TabShimmer strip with two bars. AddItems then lets subclasses append item placeholders
 * under the strip, before the shimmer is configured. AddItems runs from the base constructor,
 * before a subclass's own constructor body. Overrides should therefore rely only on their
 * parameters and not on state that the subclass constructor sets.
 */
using Android.Content;
using Android.Graphics;
using Android.Widget;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Shimmer.Android;

namespace Teltarex.WhiteLabel.Android.Base.UI.Elements.Skeleton
{
    public class SkeletonTabView : LinearLayout
    {
        public SkeletonTabView(Context context) : base(context)
        {
            Init(context);
        }

        private void Init(Context context)
        {
            LayoutParameters = new LayoutParams(ViewBuilder.Match, ViewBuilder.Match);
            Orientation = Orientation.Vertical;

            var shimmerLayout = ViewBuilder.CreateView<ShimmerFrameLayout>(context, ViewBuilder.Match, ViewBuilder.Match);
            AddView(shimmerLayout);

            var content = ViewBuilder.CreateView<LinearLayout>(context, ViewBuilder.Match, ViewBuilder.Match);
            content.Orientation = Orientation.Vertical;
            content.SetBackgroundColor(Colors.White.ToColor());
            shimmerLayout.AddView(content);

            var headerView = ViewBuilder.CreateView<TabShimmer>(context, ViewBuilder.Match, ViewExtensions.DpToPx(60));
            // The background colour sets the tab strip apart from the white content below it.
            headerView.SetBackgroundColor(Colors.Background.ToColor());
            content.AddView(headerView);

            AddItems(context, content);

            shimmerLayout.Configuration = new ShimmerConfiguration
            {
                Duration = 3000,
                Colored = true
            };
        }

        /// <summary>
        /// Empty by default, so the plain view shows only the tab strip.
        /// </summary>
        protected virtual void AddItems(Context context, LinearLayout content)
        {
            //to be overriden;
        }
    }

    public class TabShimmer : SkeletonView
    {
        public TabShimmer(Context context) : base(context)
        {
        }

        protected override void CreatePattern(Canvas canvas, Paint paint)
        {
            // Sets the shared paint to white; the colour stays on that paint for any later pattern
            // this view draws.
            paint.Color = Colors.White.ToColor();
            var columnHeight = ViewExtensions.DpToPx(Base.Common.Resources.Dimensions.TextSize);
            var radius = ViewExtensions.DpToPx(2);
            var rectF = new RectF(0, 0, canvas.Width, canvas.Height);

            //title
            var columnWidth = ViewExtensions.DpToPx(96);
            var sideMargin = ViewExtensions.DpToPx(32);
            // Centres the bars in 60dp, matching the strip height set where TabShimmer is created.
            var columnTop = (ViewExtensions.DpToPx(60) - columnHeight) / 2;
            var columnRight = sideMargin + columnWidth;
            var columnBottom = columnTop + columnHeight;
            rectF.Set(sideMargin, columnTop, columnRight, columnBottom);
            canvas.DrawRoundRect(rectF, radius, radius, paint);

            // Mirrors the first bar 32dp from the right edge; for example, at 1080px and density 3
            // the bars span 96 to 384 and 696 to 984.
            sideMargin = canvas.Width - ViewExtensions.DpToPx(32) - columnWidth;
            columnRight = sideMargin + columnWidth;
            rectF.Set(sideMargin, columnTop, columnRight, columnBottom);
            canvas.DrawRoundRect(rectF, radius, radius, paint);
        }
    }
}
