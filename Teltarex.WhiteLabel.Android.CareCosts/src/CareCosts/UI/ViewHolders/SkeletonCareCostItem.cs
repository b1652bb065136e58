/*
 * Draws the loading placeholder that stands in for a care-cost row. SkeletonCareCostItem repeats
 * the real row's frame, a padded 64 dp row above a divider. It fills the row with a shimmer layout
 * that wraps a 16 dp tall SkeletonCareCostItemItemView. That view paints three rounded shapes
 * where the title, the amount and the arrow sit in the real row. Bind is empty because the
 * placeholder shows no data.
 */
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Base.UI.Elements.Skeleton;
using Teltarex.WhiteLabel.Core.BL.Api.Costs;

using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;

using Zaldenia.Android.UI;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Shimmer.Android;

using MvvmCross.Platforms.Android.Binding.BindingContext;

using Paint = Android.Graphics.Paint;

namespace Teltarex.WhiteLabel.Android.CareCosts.UI.ViewHolders
{
    public class SkeletonCareCostItem : BaseViewHolder<SkeletonCareCostLine>
    {
        // ************************************ private fields

        private readonly LinearLayout _holder;

        private readonly View _divider;

        // ************************************ constructor

        public SkeletonCareCostItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            var mycontext = itemView.Context;

            ((LinearLayout)itemView).Orientation = Orientation.Vertical;

            // row internals

            _holder = ViewBuilder.CreateView<LinearLayout>(mycontext, ViewBuilder.Match, ViewExtensions.DpToPx(64));
            _holder.SetGravity(GravityFlags.CenterVertical | GravityFlags.Left);
            _holder.SetPadding(Dimensions.Padding, 0); // Only horizontal padding
            itemView.AddView(_holder);

            // pattern
            var shimmerLayout = ViewBuilder.CreateView<ShimmerFrameLayout>(mycontext, ViewBuilder.Match, ViewBuilder.Wrap);
            _holder.AddView(shimmerLayout);

            var pattern = ViewBuilder.CreateView<SkeletonCareCostItemItemView>(mycontext, ViewBuilder.Match,
                ViewExtensions.DpToPx(16));
            shimmerLayout.AddView(pattern);

            // configuration
            shimmerLayout.Configuration = new ShimmerConfiguration
            {
                Duration = 3000,
                Colored = true
            };

            _divider = ViewBuilder.CreateView<AppHorizontalDivider>(mycontext, ViewBuilder.Match, Dimensions.DividerHeight);
            itemView.AddView(_divider);
        }

        // ************************************ protected methods

        protected override void Bind()
        {
        }
    }

    /// <summary>
    /// Shape widths are fractions of the canvas width or fixed dp offsets from its right edge, so
    /// the pattern follows the row's width.
    /// </summary>
    internal class SkeletonCareCostItemItemView : SkeletonView
    {
        // ************************************ constructor

        public SkeletonCareCostItemItemView(Context context) : base(context)
        {
        }

        // ************************************ protected methods

        protected override void CreatePattern(Canvas canvas, Paint paint)
        {
            var elementHeight = ViewExtensions.DpToPx(16); // Enough vertical padding
            var elementRadius = ViewExtensions.DpToPx(2);  // Small rounded corner
            var spacing = ViewExtensions.DpToPx(10);       // Horizontal space between the 2 placeholders
            var chevronSize = ViewExtensions.DpToPx(16);   // Chevron icon on the right

            // Rect
            var rect = new RectF(0, 0, canvas.Width, canvas.Height);

            // 1. Title
            float left = 0f;
            float top = 0f;
            // The title bar covers the left 40% of the canvas: on a 1000 px canvas it runs from 0
            // to 400.
            float right = left + (canvas.Width - left) * 0.4f;
            // All three shapes start at the top and are 16 dp tall, the same as the pattern view's
            // height.
            float bottom = top + elementHeight;
            rect.Set(left, top, right, bottom);
            canvas.DrawRoundRect(rect, elementRadius, elementRadius, paint);

            // 2. Amounts
            var amountWidth = canvas.Width * 0.2f;
            // The amount bar is 20% wide and ends just before the spacing and the chevron. On a
            // 1000 px canvas with a 48 px chevron and 30 px spacing, left = 1000 - 48 - 30 - 200 =
            // 722 and right = 922.
            left = canvas.Width - chevronSize - spacing - amountWidth;
            top = 0f;
            right = left + amountWidth;
            bottom = top + elementHeight;
            rect.Set(left, top, right, bottom);
            canvas.DrawRoundRect(rect, elementRadius, elementRadius, paint);

            // 3. Circle Chevron
            left = canvas.Width - chevronSize;
            top = 0f;
            right = left + chevronSize;
            bottom = top + chevronSize;
            rect.Set(left, top, right, bottom);
            canvas.DrawRoundRect(rect, right / 2, right / 2, paint);
        }
    }
}
