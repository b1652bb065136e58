/*
 * Draws a skeleton placeholder for a menu item. It is a single rounded bar at the top left, as
 * tall as the overview title size and 40% of the canvas width.
 */
using Android.Content;
using Android.Graphics;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements.Skeleton;
using Zaldenia.Android.UI;

namespace Teltarex.WhiteLabel.Android.Base.UI.ViewHolders
{
    public class SkeletonMenuItemView : SkeletonView
    {
        public SkeletonMenuItemView(Context context) : base(context)
        {
        }

        protected override void CreatePattern(Canvas canvas, Paint paint)
        {
            var height = Dimensions.OverviewTitleSize.DpToPx();
            var rectF = new RectF(0, 0, canvas.Width, canvas.Height);
            var paddingLeft = 0;
            var top = 0f;
            // With paddingLeft at 0, the bar spans 40% of the width; for example, a 500 px canvas
            // gives right = 200.
            var right = paddingLeft + (canvas.Width - paddingLeft) * 0.4f;

            var radius = 2.DpToPx();

            rectF.Set(paddingLeft, top, right, height);
            canvas.DrawRoundRect(rectF, radius, radius, paint);
        }
    }
}
