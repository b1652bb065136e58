/*
 * Draws one rounded bar for a list title, centred vertically and starting at the standard padding.
 */
using Android.Content;
using Android.Graphics;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Zaldenia.Android.UI;

namespace Teltarex.WhiteLabel.Android.Base.UI.Elements.Skeleton
{
    public class SkeletonListTitleView : SkeletonView
    {
        public SkeletonListTitleView(Context context) : base(context)
        {
        }

        protected override void CreatePattern(Canvas canvas, Paint paint)
        {
            // Converts the label size from dp to pixels for the bar height.
            var titleHeight = ViewExtensions.DpToPx(Dimensions.LabelSize);
            var radius = ViewExtensions.DpToPx(2);
            var rectF = new RectF(0, 0, canvas.Width, canvas.Height);

            //title
            var sideMargin = Dimensions.Padding;
            // Centres against the real canvas height, so the bar stays centred at any row height.
            var titleTop = (canvas.Height - titleHeight) / 2;
            // The bar covers 20% of the width between the left and right padding.
            var titleRight = sideMargin + (canvas.Width - sideMargin - Dimensions.Padding) * 0.2f;
            var titleBottom = titleTop + titleHeight;
            rectF.Set(sideMargin, titleTop, titleRight, titleBottom);
            canvas.DrawRoundRect(rectF, radius, radius, paint);
        }
    }
}
