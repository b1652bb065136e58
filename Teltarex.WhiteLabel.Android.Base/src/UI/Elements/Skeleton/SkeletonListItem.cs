/*
 * Draws a list-row placeholder. On the left is a circle as wide as the view is tall. Beside it are
 * three stacked text bars, followed by a small round dot after the last bar. Every shape uses the
 * colour already on the paint passed in by SkeletonView.
 */
using Android.Content;
using Android.Graphics;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Zaldenia.Android.UI;

namespace Teltarex.WhiteLabel.Android.Base.UI.Elements.Skeleton
{
    public class SkeletonListItem : SkeletonView
    {
        public SkeletonListItem(Context context) : base(context)
        {
        }

        protected override void CreatePattern(Canvas canvas, Paint paint)
        {
            var padding = ViewExtensions.DpToPx(16);
            var radius = ViewExtensions.DpToPx(2);
            var spacer = ViewExtensions.DpToPx(10);
            // A square with sides equal to the canvas height, rounded by half that height, gives a
            // full circle.
            var rectF = new RectF(0, 0, canvas.Height, canvas.Height);
            canvas.DrawRoundRect(rectF, canvas.Height / 2f, canvas.Height / 2f, paint);

            var x = rectF.Right + spacer;
            var y = 0f;
            var right = x + (canvas.Width - x) * 0.8f;
            // The first bar is aligned to the top, 16dp tall and 80% of the width to the right of
            // the circle.
            rectF.Set(x, y, right, padding);
            canvas.DrawRoundRect(rectF, radius, radius, paint);

            // The second bar starts 10dp below the first and is 60% wide.
            y = rectF.Bottom + spacer;
            right = x + (canvas.Width - x) * 0.6f;
            rectF.Set(x, y, right, y + padding);
            canvas.DrawRoundRect(rectF, radius, radius, paint);

            // The third bar is aligned to the bottom edge, so the rows spread to fill whatever
            // height the view has.
            y = canvas.Height - padding;
            right = x + (canvas.Width - x) * 0.7f;
            rectF.Set(x, y, right, y + padding);
            canvas.DrawRoundRect(rectF, radius, radius, paint);

            // The dot is a 16dp square rounded by half its side, placed 10dp after the third bar.
            x = rectF.Right + spacer;
            right = x + padding;
            rectF.Set(x, y, right, y + padding);
            canvas.DrawRoundRect(rectF, padding / 2f, padding / 2f, paint);
        }
    }
}
