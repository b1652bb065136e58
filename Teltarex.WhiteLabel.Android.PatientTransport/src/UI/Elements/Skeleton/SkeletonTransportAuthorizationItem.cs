/*
 * Builds a loading placeholder for a transport authorization row: a vertical column with a
 * shimmering skeleton row and a divider added outside the shimmer.
 */
using Android.Views;
using Android.Widget;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Base.UI.Elements.Skeleton;
using Teltarex.WhiteLabel.Core.BL.API;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using Zaldenia.Shimmer.Android;
using Zaldenia.Android.Base.Mvx.Extensions;

namespace Teltarex.WhiteLabel.Android.PatientTransport.UI.Elements.Skeleton
{
    /// <summary>
    /// Placeholder row while transport authorizations load: a shimmering list row and a divider.
    /// </summary>
    public class SkeletonTransportAuthorizationItem : BaseViewHolder<SkeletonTransportAuthorization>
    {
        /// <summary>
        /// Casting itemView to LinearLayout requires the list to supply one; another ViewGroup type
        /// throws InvalidCastException.
        /// </summary>
        public SkeletonTransportAuthorizationItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            ((LinearLayout)itemView).Orientation = Orientation.Vertical;

            var shimmer = ViewBuilder.CreateView<ShimmerFrameLayout>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            shimmer.SetPadding(Dimensions.Padding, 0);
            shimmer.Configuration = new ShimmerConfiguration
            {
                Duration = 3000,
                Colored = true
            };
            itemView.AddView(shimmer);

            // The skeleton row is a fixed 80 dp, converted to pixels for the current screen
            // density, instead of the MenuItemHeight used for points of interest.
            shimmer.AddView(ViewBuilder.CreateView<SkeletonListItem>(Context, ViewBuilder.Match, 80.DpToPx()));

            // Added to itemView, not the shimmer, so the divider is not part of the shimmering
            // area.
            itemView.AddView(ViewBuilder.CreateView<AppHorizontalDivider>(Context, ViewBuilder.Match, Dimensions.DividerHeight));
        }
    }
}
