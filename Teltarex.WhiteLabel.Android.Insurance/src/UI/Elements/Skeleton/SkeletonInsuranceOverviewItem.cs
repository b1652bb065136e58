/*
 * Draws the loading placeholder for one overview list item: a 60dp row wrapping a shimmer frame
 * with a 3000 duration in coloured mode. Inside the frame, a skeleton view paints two stacked bars
 * on the left and one bar on the right that is centred vertically.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Teltarex.WhiteLabel.Android.Base.UI.Elements.Skeleton;
using Zaldenia.Android.UI;
using Zaldenia.Shimmer.Android;

// @formatter:off
namespace Teltarex.WhiteLabel.Android.Insurance.UI.Elements.Skeleton
{
    /// <summary>
    /// This view is a skeleton view that shows a loading effect for an insurance overview item.
    /// </summary>
    public class SkeletonInsuranceOverviewItem : LinearLayout
    {
        public SkeletonInsuranceOverviewItem(Context context) : base(context)
        {
            Initialize(context);
        }

        private void Initialize(Context context)
        {
            // The row height is fixed at 60dp through both the layout params and the minimum
            // height, matching the shimmer frame.
            LayoutParameters = new ViewGroup.LayoutParams(ViewBuilder.Match, 60.DpToPx());
            SetMinimumHeight(60.DpToPx());

            var shimmer = ViewBuilder.CreateView<ShimmerFrameLayout>(context, height: 60.DpToPx());
            AddView(shimmer);

            var skeleton = ViewBuilder.CreateView<SkeletonInsuranceOverviewItemView>(context);
            shimmer.AddView(skeleton);

            shimmer.Configuration = new ShimmerConfiguration
            {
                Duration = 3000,
                Colored = true
            };
        }

        /// <summary>
        /// This view is a skeleton view that shows a loading effect for an insurance overview item.
        /// </summary>
        internal class SkeletonInsuranceOverviewItemView : SkeletonView
        {
            public SkeletonInsuranceOverviewItemView(Context context) : base(context)
            {
            }

            protected override void CreatePattern(Canvas canvas, Paint paint)
            {
                var lineHeight = 16.DpToPx();
                var cornerRadius = 2.DpToPx();

                var rectLineHeight = 20.DpToPx();

                var rect = new RectF(0, 0, canvas.Width, canvas.Height);

                var left0 = 16.DpToPx();
                var top0 = 10.DpToPx();
                // First bar: 16dp in from the left, 10dp down, 16dp tall, and 45% of the width
                // remaining after the left inset.
                var right0 = left0 + (canvas.Width - left0) * .45f;
                var bottom0 = top0 + lineHeight;
                rect.Set(left0, top0, right0, bottom0);
                canvas.DrawRoundRect(rect, cornerRadius, cornerRadius, paint);

                left0 = 16.DpToPx();
                // The second bar starts 4dp below the first, at 30dp, and is 20dp tall, so its
                // bottom sits at 50dp in the 60dp row. The int cast truncates the float bottom of
                // the first bar.
                top0 = (int) rect.Bottom + 4.DpToPx();
                right0 = left0 + (canvas.Width - left0) * .5f;
                bottom0 = top0 + rectLineHeight;
                rect.Set(left0, top0, right0, bottom0);
                canvas.DrawRoundRect(rect, cornerRadius, cornerRadius, paint);

                var width = canvas.Width * .2f;
                // left0 still holds 16dp here, so the third bar is right-aligned with a 16dp
                // inset. For example, with 16dp at 48px on a 1000px canvas: width is 200, left is
                // 752 and right is 952.
                left0 = (int) (canvas.Width - left0 - width);
                // Integer division centres the bar vertically; on a canvas 60dp tall the top lands
                // at (60 − 16) / 2 = 22dp.
                top0 = (canvas.Height - lineHeight) / 2;
                right0 = left0 + width;
                bottom0 = top0 + lineHeight;
                rect.Set(left0, top0, right0, bottom0);
                canvas.DrawRoundRect(rect, cornerRadius, cornerRadius, paint);
            }
        }
    }
}
