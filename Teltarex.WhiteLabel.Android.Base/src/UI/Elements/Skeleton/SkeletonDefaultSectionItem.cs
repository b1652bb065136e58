/*
 * Serves as a list view holder that shows a placeholder section row while real data is missing.
 * The constructor builds a 64dp row containing a shimmer around a 22dp placeholder view, followed
 * by a divider. Bind is empty because the row never changes with the bound item.
 */
using Android.Views;
using Android.Widget;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using Zaldenia.Shimmer.Android;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace Teltarex.WhiteLabel.Android.Base.UI.Elements.Skeleton
{
    public class SkeletonDefaultSectionItem : BaseViewHolder<SkeletonDefaultListSection>
    {
        public SkeletonDefaultSectionItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            var ctx = itemView.Context;
            ((LinearLayout)itemView).Orientation = Orientation.Vertical;
            // Fixed 64dp height with centred vertical gravity places the 22dp placeholder in the
            // middle of the row.
            var holder = ViewBuilder.CreateView<LinearLayout>(ctx, ViewBuilder.Match, ViewExtensions.DpToPx(64));
            holder.SetGravity(GravityFlags.CenterVertical);
            holder.SetPadding(Dimensions.Padding, 0);
            itemView.AddView(holder);

            var headerShimmer = ViewBuilder.CreateView<ShimmerFrameLayout>(ctx, ViewBuilder.Match, ViewBuilder.Wrap);
            holder.AddView(headerShimmer);

            var headerView = ViewBuilder.CreateView<SkeletonDefaultSectionItemView>(ctx, ViewBuilder.Match, ViewExtensions.DpToPx(22));
            headerShimmer.AddView(headerView);
            // Uses the same shimmer settings as the other skeleton views in this folder, so all
            // placeholders animate alike.
            headerShimmer.Configuration = new ShimmerConfiguration
            {
                Duration = 3000,
                Colored = true
            };

            var divider = ViewBuilder.CreateView<AppHorizontalDivider>(ctx, ViewBuilder.Match, Dimensions.DividerHeight);
            itemView.AddView(divider);
        }

        /// <summary>
        /// Nothing to bind: the placeholder looks the same for every item.
        /// </summary>
        protected override void Bind()
        {
        }
    }
}
