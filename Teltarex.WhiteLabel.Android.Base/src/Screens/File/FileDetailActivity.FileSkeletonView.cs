/*
 * Draws a placeholder for a file detail page while it loads: a padded white column holding a
 * shimmer frame over one title block and two line blocks. TitleShimmer and LineShimmer paint
 * rounded bars in their CreatePattern overrides, using the paint they are handed. The shimmer
 * frame animates all three blocks together with a Duration of 3000 and Colored set.
 */
using Android.Content;
using Android.Graphics;
using Android.Widget;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements.Skeleton;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Shimmer.Android;

namespace Teltarex.WhiteLabel.Android.Base.Screens.File
{
    using UI = Teltarex.WhiteLabel.Core.UI;

    public class FileSkeletonView : LinearLayout
    {
        public FileSkeletonView(Context context) : base(context)
        {
            Orientation = Orientation.Vertical;
            SetBackgroundColor(Color.White);
            this.SetPadding(Dimensions.Padding);
            
            var shimmerFrameLayout = ViewBuilder.CreateView<ShimmerFrameLayout>(context, ViewBuilder.Match, ViewBuilder.Match);
            shimmerFrameLayout.SetBackgroundColor(UI.Colors.White.ToColor());
            AddView(shimmerFrameLayout);

            var container = ViewBuilder.CreateView<LinearLayout>(context, ViewBuilder.Match, ViewBuilder.Match);
            container.Orientation = Orientation.Vertical;
            shimmerFrameLayout.AddView(container);

            // The title block is 96dp tall and each line block 120dp; every bar is drawn from 16dp
            // below the top of its block.
            container.AddView(ViewBuilder.CreateView<TitleShimmer>(context, ViewBuilder.Match, 96.DpToPx()));
            container.AddView(ViewBuilder.CreateView<LineShimmer>(context, ViewBuilder.Match, 120.DpToPx()));
            container.AddView(ViewBuilder.CreateView<LineShimmer>(context, ViewBuilder.Match, 120.DpToPx()));

            shimmerFrameLayout.Configuration = new ShimmerConfiguration
            {
                Duration = 3000,
                Colored = true
            };
        }
    }
    
    public class TitleShimmer : SkeletonView
    {
        public TitleShimmer(Context context) : base(context)
        {
        }

        /// <summary>
        /// Draws two rounded bars 16dp in from the top left: a bar as tall as the overview title,
        /// then, 16dp below it, a bar as tall as body text.
        /// </summary>
        protected override void CreatePattern(Canvas canvas, Paint paint)
        {
            var height = Dimensions.OverviewTitleSize.DpToPx();
            var corner = 2.DpToPx();
            var rect = new RectF(0, 0, canvas.Width, canvas.Height);
            var left = 16.DpToPx();
            var top = 16.DpToPx();
            // The bar's right edge is left + width, and width itself already includes left, so
            // left is counted twice: on a 400px canvas with left at 16px, width = (int)(16 + 384 *
            // 0.4) = 169 and the bar runs from 16 to 185.
            var width = (int) (left + (canvas.Width - left) * 0.4F);
            rect.Set(left, top, left + width, top + height);
            canvas.DrawRoundRect(rect, corner, corner, paint);

            height = Dimensions.TextSize.DpToPx();
            // The second bar starts below the first bar's full title height plus a 16dp gap.
            top = top + Dimensions.OverviewTitleSize.DpToPx() + 16.DpToPx();
            // On the same 400px canvas, 16 + 384 * 0.2 = 92.8 truncates to 92, so this bar runs
            // from 16 to 108.
            width = (int) (left + (canvas.Width - left) * 0.2F);
            rect.Set(left, top, left + width, top + height);
            canvas.DrawRoundRect(rect, corner, corner, paint);
        }
    }
    
    public class LineShimmer : SkeletonView
    {
        public LineShimmer(Context context) : base(context)
        {
        }
        
        /// <summary>
        /// Four text-height bars at 65%, 55%, 60% and 40% of the width past left, each one 8dp
        /// below the one above.
        /// </summary>
        protected override void CreatePattern(Canvas canvas, Paint paint)
        {
            var height = Dimensions.TextSize.DpToPx();
            var corner = 2.DpToPx();
            var rect = new RectF(0, 0, canvas.Width, canvas.Height);
            var left = 16.DpToPx();
            var top = 16.DpToPx();
            var width = (int) (left + (canvas.Width - left) * 0.65F);
            rect.Set(left, top, left + width, top + height);
            canvas.DrawRoundRect(rect, corner, corner, paint);

            // Each step moves down by one text height plus the 8dp gap, so the fourth bar's top is
            // 16dp + 3 × (TextSize + 8dp).
            top = top + Dimensions.TextSize.DpToPx() + 8.DpToPx();
            width = (int) (left + (canvas.Width - left) * 0.55F);
            rect.Set(left, top, left + width, top + height);
            canvas.DrawRoundRect(rect, corner, corner, paint);
            
            top = top + Dimensions.TextSize.DpToPx() + 8.DpToPx();
            width = (int) (left + (canvas.Width - left) * 0.6F);
            rect.Set(left, top, left + width, top + height);
            canvas.DrawRoundRect(rect, corner, corner, paint);
            
            top = top + Dimensions.TextSize.DpToPx() + 8.DpToPx();
            width = (int) (left + (canvas.Width - left) * 0.4F);
            rect.Set(left, top, left + width, top + height);
            canvas.DrawRoundRect(rect, corner, corner, paint);
        }
    }
}
