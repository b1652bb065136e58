/*
 * Draws the loading placeholder for the overview tab bar: a 60dp row wrapping a shimmer frame with
 * a 3000 duration in coloured mode. Inside the frame, SkeletonInsuranceOverviewTabBarView paints
 * three equal translucent bars side by side. Unlike the skeleton views in the sibling files, that
 * drawing class sits at namespace level rather than nested in its row.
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
    /// This view is a skeleton view that shows a loading effect for the insurance overview tab bar.
    /// </summary>
    public class SkeletonInsuranceOverviewTabBar : LinearLayout
    {
        public SkeletonInsuranceOverviewTabBar(Context context) : base(context)
        {
            Initialize(context);
        }

        private void Initialize(Context context)
        {
            LayoutParameters = new ViewGroup.LayoutParams(ViewBuilder.Match, 60.DpToPx());

            var shimmer = ViewBuilder.CreateView<ShimmerFrameLayout>(context, height: 60.DpToPx());
            AddView(shimmer);

            var skeleton = ViewBuilder.CreateView<SkeletonInsuranceOverviewTabBarView>(context);
            shimmer.AddView(skeleton);

            shimmer.Configuration = new ShimmerConfiguration
            {
                Duration = 3000,
                Colored = true
            };
        }
    }

    /// <summary>
    /// This view is a skeleton view that shows a loading effect for the insurance overview tab bar.
    /// </summary>
    internal class SkeletonInsuranceOverviewTabBarView : SkeletonView
    {
        public SkeletonInsuranceOverviewTabBarView(Context context) : base(context)
        {
        }

        protected override void CreatePattern(Canvas canvas, Paint paint)
        {
            // The passed-in paint is set to white at alpha 150 of 255 before drawing, so the bars
            // appear translucent white.
            paint.Color = new Color(255, 255, 255, 150);

            var padding = 20.DpToPx();
            var height = 20.DpToPx();
            // The width shared by the three bars is what remains after four 20dp gaps, one at each
            // edge and two between bars. With 20dp at 60px on a 400px canvas: (400 − 240) / 3 ≈
            // 53.3px per bar.
            float width = (canvas.Width - padding * 4) / 3f;

            var cornerRadius = 2.DpToPx();

            var rect = new RectF(0, 0, canvas.Width, canvas.Height);

            var left0 = padding;
            var top0 = padding;
            var right0 = left0 + width;
            var bottom0 = top0 + height;
            rect.Set(left0, top0, right0, bottom0);
            canvas.DrawRoundRect(rect, cornerRadius, cornerRadius, paint);

            // Each next bar starts one padding to the right of the previous bar's right edge. The
            // int cast truncates, so later bars can shift left by less than a pixel.
            left0 = (int) (rect.Right + padding);
            top0 = padding;
            right0 = left0 + width;
            bottom0 = top0 + height;
            rect.Set(left0, top0, right0, bottom0);
            canvas.DrawRoundRect(rect, cornerRadius, cornerRadius, paint);


            // The third bar ends about one padding short of the right edge, closing the four-gap
            // split.
            left0 = (int) (rect.Right + padding);
            top0 = padding;
            right0 = left0 + width;
            bottom0 = top0 + height;
            rect.Set(left0, top0, right0, bottom0);
            canvas.DrawRoundRect(rect, cornerRadius, cornerRadius, paint);
        }
    }
}
