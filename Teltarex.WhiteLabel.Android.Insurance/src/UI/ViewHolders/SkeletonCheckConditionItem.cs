/*
 * Loading placeholder for a condition-check row: a 64dp strip, padded left and right, that holds a
 * shimmering 16dp-high drawing, with a divider below. The drawing comes from
 * SkeletonConditionItemView in this namespace, so this row looks like the condition placeholder
 * row. SkeletonCheckConditionItemView draws a rounded bar over the left 40% of its width.
 */
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Base.UI.Elements.Skeleton;
using Teltarex.WhiteLabel.Android.Insurance.UI.Elements.Skeleton;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Helpers;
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
    class SkeletonCheckConditionItemView : SkeletonView
    {
        public SkeletonCheckConditionItemView(Context context) : base(context)
        {
        }

        protected override void CreatePattern(Canvas canvas, Paint paint)
        {
            // Bar height and corner radius are converted from dp so the shapes scale with screen
            // density.
            var lineHeight = 16.DpToPx();
            var verticalPadding = 2.DpToPx();

            var rect = new RectF(0, 0, canvas.Width, canvas.Height);

            float left = 0;
            float top = 0;
            // Example: a 1000px-wide canvas gives a bar from 0 to 400px, 16dp tall with 2dp
            // rounded corners.
            float right = left + (canvas.Width - left) * 0.4f;
            float bottom = top + lineHeight;
            rect.Set(left, top, right, bottom);
            canvas.DrawRoundRect(rect, verticalPadding, verticalPadding, paint);

            var width = 0;
            left = canvas.Width - width;
            top = 0;
            right = left + width;
            bottom = top + width;
            rect.Set(left, top, right, bottom);
            canvas.DrawRoundRect(rect, right / 2, right / 2, paint);
        }
    }

    public class SkeletonCheckConditionItemWrapper : BaseViewHolder<SkeletonCheckConditionWrapper>
    {
        private readonly LinearLayout _holder;
        private readonly View _divider;

        public SkeletonCheckConditionItemWrapper(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            var ctx = itemView.Context;
            var horizontalPadding = Resources.Dimensions.Padding;
            var itemHeight = 64.DpToPx();

            // A direct cast, so a non-LinearLayout item view throws InvalidCastException.
            var itemLinear = (LinearLayout)itemView;
            itemLinear.Orientation = Orientation.Vertical;

            // The fixed 64dp height with vertical centering keeps the 16dp drawing in the middle
            // of the row.
            _holder = ViewBuilder.CreateView<LinearLayout>(ctx, ViewBuilder.Match, itemHeight);
            _holder.SetGravity(GravityFlags.CenterVertical | GravityFlags.Left);
            _holder.SetPadding(horizontalPadding, 0);
            itemView.AddView(_holder);

            var shimmer = ViewBuilder.CreateView<ShimmerFrameLayout>(ctx, ViewBuilder.Match, ViewBuilder.Wrap);
            _holder.AddView(shimmer);

            // The height matches the 16dp line height the pattern draws, so its shapes fill the
            // view vertically.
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
        /// No bindings; every placeholder row is identical.
        /// </summary>
        protected override void Bind()
        {
        }
    }
}
