/*
 * Serves as a view holder for a placeholder list title. It builds a 30dp row containing a shimmer
 * that wraps a SkeletonListTitleView of the same height. Bind is empty because the placeholder
 * never depends on the bound item.
 */
using Android.Views;
using Android.Widget;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using Zaldenia.Shimmer.Android;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace Teltarex.WhiteLabel.Android.Base.UI.Elements.Skeleton
{
    public class SkeletonListTitleItem : BaseViewHolder<SkeletonListTitle>
    {
        private readonly LinearLayout _holder;

        public SkeletonListTitleItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            var ctx = itemView.Context;
            ((LinearLayout)itemView).Orientation = Orientation.Vertical;
            // The 30dp height matches the title view below, so the shimmer content fills the row
            // exactly.
            _holder = ViewBuilder.CreateView<LinearLayout>(ctx, ViewBuilder.Match, ViewExtensions.DpToPx(30));
            itemView.AddView(_holder);

            var shimmerLayout = ViewBuilder.CreateView<ShimmerFrameLayout>(ctx, ViewBuilder.Match, ViewBuilder.Wrap);
            _holder.AddView(shimmerLayout);

            var headerView = ViewBuilder.CreateView<SkeletonListTitleView>(ctx, ViewBuilder.Match, ViewExtensions.DpToPx(30));
            shimmerLayout.AddView(headerView);
            // Uses the same shimmer settings as the other skeleton views in this folder.
            shimmerLayout.Configuration = new ShimmerConfiguration
            {
                Duration = 3000,
                Colored = true
            };
        }

        /// <summary>
        /// Nothing to bind: every title placeholder looks the same.
        /// </summary>
        protected override void Bind()
        {
        }
    }
}
