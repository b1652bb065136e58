/*
 * Draws a skeleton placeholder: a single 22dp-tall bar with 2dp rounded corners at the top-left of
 * the canvas, filled with the paint SkeletonView supplies.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Widget;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using ViewBuilder = Zaldenia.Android.UI.ViewBuilder;
namespace Teltarex.WhiteLabel.Android.Base.UI.Elements.Skeleton
{
    public class SkeletonDefaultSectionItemView : SkeletonView
    {
        public SkeletonDefaultSectionItemView(Context context) : base(context)
        {
        }

        protected override void CreatePattern(Canvas canvas, Paint paint)
        {
            var l1Height = 22.DpToPx();
            var radius = 2.DpToPx();

            var rectangle = new RectF(0, 0, canvas.Width, canvas.Height);

            var l1Left = 0f;
            var l1Top = 0f;
            // The bar spans 45% of the canvas width; a 400px-wide canvas gives a right edge at
            // 180.
            var l1Right = l1Left + (canvas.Width - l1Left) * 0.45f;
            var l1Bottom = l1Top + l1Height;
            
            rectangle.Set(l1Left, l1Top, l1Right, l1Bottom);
            canvas.DrawRoundRect(rectangle, radius, radius, paint);
        }
    }
}
