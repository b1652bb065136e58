/*
 * Builds a fixed loading row: a horizontal row with a shimmer frame around a placeholder bar, then
 * a divider below it. Bind is empty, so every skeleton row looks the same whatever item it gets.
 */
using Android.Widget;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using Zaldenia.Shimmer.Android;
using Views = Android.Views;
using Dimensions = Teltarex.WhiteLabel.Android.Base.Common.Resources.Dimensions;

namespace Teltarex.WhiteLabel.Android.Base.UI.ViewHolders
{
    /// <summary>
    /// Placeholder for a menu row while the menu loads: a shimmering title bar above a divider.
    /// </summary>
    public class SkeletonMenuItemItem : BaseViewHolder<SkeletonMenuItem>
    {
        public SkeletonMenuItemItem(Views.ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            var ctx = itemView.Context;
            var root = (LinearLayout)itemView;
            root.Orientation = Orientation.Vertical;

            // The row is one button height plus one padding tall, and the placeholder sits
            // vertically centred in it.
            var row = ctx.CreateView<LinearLayout>(ViewBuilder.Match, Dimensions.ButtonHeight + Dimensions.Padding);
            row.SetGravity(Views.GravityFlags.CenterVertical);
            row.SetPadding(Dimensions.Padding, 0);
            root.AddView(row);

            var shimmer = ctx.CreateView<ShimmerFrameLayout>(ViewBuilder.Match, ViewBuilder.Wrap);
            row.AddView(shimmer);
            // The placeholder bar is as high as the overview title text size, converted from dp to
            // pixels.
            shimmer.AddView(ctx.CreateView<SkeletonMenuItemView>(ViewBuilder.Match, Dimensions.OverviewTitleSize.DpToPx()));
            // A Duration of 3000 and Colored set to true configure the shimmer's sweep for this
            // placeholder.
            shimmer.Configuration = new ShimmerConfiguration
            {
                Duration = 3000,
                Colored = true
            };

            root.AddView(ViewBuilder.CreateView<AppHorizontalDivider>(ctx));
        }

        /// <summary>
        /// Nothing to bind: the skeleton shows none of the item's data.
        /// </summary>
        protected override void Bind() { }
    }
}
