/*
 * Draws the loading placeholder for the overview header: an 80dp row wrapping a shimmer frame.
 * Inside the frame, a skeleton view paints one rounded bar in its CreatePattern override. The
 * shimmer is set to a 3000 duration in coloured mode once the skeleton is inside it.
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
    /// This view is a skeleton view that shows a loading effect for the insurance overview header.
    /// </summary>
    public class SkeletonInsuranceOverviewHeader : LinearLayout
    {
        public SkeletonInsuranceOverviewHeader(Context context) : base(context)
        {
            Initialize(context);
        }

        private void Initialize(Context context)
        {
            // The row height is fixed at 80dp through both the layout params and the minimum
            // height, matching the shimmer frame below.
            LayoutParameters = new ViewGroup.LayoutParams(ViewBuilder.Match, 80.DpToPx());
            SetMinimumHeight(80.DpToPx());

            var shimmer = ViewBuilder.CreateView<ShimmerFrameLayout>(context, height: 80.DpToPx());
            AddView(shimmer);

            var skeleton = ViewBuilder.CreateView<SkeletonInsuranceOverviewHeaderView>(context);
            shimmer.AddView(skeleton);

            shimmer.Configuration = new ShimmerConfiguration
            {
                Duration = 3000,
                Colored = true
            };
        }

        /// <summary>
        /// This view is a skeleton view that shows a loading effect for the insurance overview header.
        /// </summary>
        internal class SkeletonInsuranceOverviewHeaderView : SkeletonView
        {
            public SkeletonInsuranceOverviewHeaderView(Context context) : base(context)
            {
            }

            protected override void CreatePattern(Canvas canvas, Paint paint)
            {
                var lineHeight = 24.DpToPx();
                var cornerRadius = 2.DpToPx();

                // The starting bounds are placeholders; Set replaces them before anything is
                // drawn.
                var rect = new RectF(0, 0, canvas.Width, canvas.Height);

                float left0 = 0;
                var top0 = 20.DpToPx();
                // One bar, 24dp tall, starts 20dp from the top and spans the left 30% of the
                // width. On a canvas 300px wide its right edge is at 90px, and its bottom at 44dp
                // leaves 36dp free in the 80dp row.
                float right0 = left0 + (canvas.Width - left0) * .3f;
                var bottom0 = top0 + lineHeight;
                rect.Set(left0, top0, right0, bottom0);
                canvas.DrawRoundRect(rect, cornerRadius, cornerRadius, paint);
            }
        }
    }
}
