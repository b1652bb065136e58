/*
 * Loading placeholder for a condition row: a 64dp strip holding a shimmering text bar on the left
 * and a round marker on the right, with a divider beneath. SkeletonConditionItemView paints both
 * shapes with the paint supplied by SkeletonView, and the ShimmerFrameLayout around it animates
 * them.
 */
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Base.UI.Elements.Skeleton;
using Teltarex.WhiteLabel.Android.Insurance.UI.Elements.Skeleton;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using Zaldenia.Shimmer.Android;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Resources = Teltarex.WhiteLabel.Android.Base.Common.Resources;

namespace Teltarex.WhiteLabel.Android.Insurance.UI.ViewHolders
{
    class SkeletonConditionItemView : SkeletonView
    {
        public SkeletonConditionItemView(Context context) : base(context)
        {
        }

        protected override void CreatePattern(Canvas canvas, Paint paint)
        {
            var lineHeight = 16.DpToPx();
            var verticalPadding = 2.DpToPx();
            
            var rect = new RectF(0, 0, canvas.Width, canvas.Height);

            float left = 0;
            float top = 0;
            // The bar spans 40% of the width; on a 1000px canvas it ends at 400px.
            float right = left + (canvas.Width - left) * 0.4f;
            float bottom = top + lineHeight;
            rect.Set(left, top, right, bottom);
            canvas.DrawRoundRect(rect, verticalPadding, verticalPadding, paint);

            // A 16dp square at the right edge. Its corner radius is right / 2, which is half the
            // canvas width and larger than half the square's side. Android scales oversized
            // round-rect radii down to fit, so the square draws as a circle. Example: with 16dp as
            // 48px on a 1000px canvas, the square runs from 952 to 1000 and the radius of 500
            // shrinks to 24.
            var width = 16.DpToPx();
            left = canvas.Width - width;
            top = 0;
            right = left + width;
            bottom = top + width;
            rect.Set(left, top, right, bottom);
            canvas.DrawRoundRect(rect, right / 2, right / 2, paint);
        }
    }

    public class SkeletonConditionItem : BaseViewHolder<SkeletonCondition>
    {
        private readonly LinearLayout _holder;
        private readonly View _divider;

        public SkeletonConditionItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            var ctx = itemView.Context;
            var itemHeight = 64.DpToPx();

            // Direct cast: the recycler must supply a LinearLayout item view, or this throws
            // InvalidCastException.
            var itemLinear = (LinearLayout)itemView;
            itemLinear.Orientation = Orientation.Vertical;
            
            // The fixed 64dp height and vertical centering put the 16dp drawing in the middle of
            // the row.
            _holder = ViewBuilder.CreateView<LinearLayout>(ctx, ViewBuilder.Match, itemHeight);
            _holder.SetGravity(GravityFlags.CenterVertical | GravityFlags.Left);
            _holder.SetPadding(Resources.Dimensions.Padding, 0);
            itemView.AddView(_holder);

            var shimmer = ViewBuilder.CreateView<ShimmerFrameLayout>(ctx, ViewBuilder.Match, ViewBuilder.Wrap);
            _holder.AddView(shimmer);

            var loadingView = ViewBuilder.CreateView<SkeletonConditionItemView>(ctx, ViewBuilder.Match, 16.DpToPx());
            shimmer.AddView(loadingView);
            
            var config = new ShimmerConfiguration
            {
                Duration = 3000,
                Colored = true
            };

            shimmer.Configuration = config;

            _divider = ViewBuilder.CreateView<AppHorizontalDivider>(ctx, ViewBuilder.Match, Resources.Dimensions.DividerHeight);
            itemView.AddView(_divider);
        }

        /// <summary>
        /// No bindings; the placeholder ignores its SkeletonCondition data.
        /// </summary>
        protected override void Bind()
        {
        }
    }

}
