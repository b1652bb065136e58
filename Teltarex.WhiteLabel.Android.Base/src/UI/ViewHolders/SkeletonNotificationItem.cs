/*
 * Builds a placeholder row with no data bindings: a white card with rounded corners, padded and
 * spaced from the next row, containing a ShimmerFrameLayout that wraps a
 * SkeletonNotificationItemView 100dp tall.
 */
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Core.BL.Helpers.Overview;
using Teltarex.WhiteLabel.Core.UI;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using Zaldenia.Shimmer.Android;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;

public class SkeletonNotificationItem : BaseViewHolder<SkeletonNotificationHelper>
{
    public SkeletonNotificationItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
    {
        var context1 = itemView.Context;
        var root = (LinearLayout)itemView;
        root.Orientation = Orientation.Vertical;
        root.SetPadding(Dimensions.Padding, 0);
        
        var holder = context1!.CreateView<LinearLayout>(ViewBuilder.Match, ViewBuilder.Wrap);
        holder.Orientation = Orientation.Vertical;
        root.AddView(holder);

        // A GradientDrawable is used instead of a plain color so the card gets NotificationRadius
        // corners.
        var background = new GradientDrawable();
        background.SetCornerRadius(Dimensions.NotificationRadius);
        background.SetColor(global::Android.Graphics.Color.White);
        holder.Background = background;
        holder.SetPadding(Dimensions.Padding);
        holder.SetMarginBottom(Dimensions.Padding);

        var shimmer = context1.CreateView<ShimmerFrameLayout>(ViewBuilder.Match, ViewBuilder.Wrap);
        holder.AddView(shimmer);

        // This fixed height is the canvas height that CreatePattern uses for the left circle and
        // for aligning the bottom bar.
        var view = context1.CreateView<SkeletonNotificationItemView>(ViewBuilder.Match, 100.DpToPx());
        shimmer.AddView(view);
        
        shimmer.Configuration  = new ShimmerConfiguration
        {
            Duration = 3000,
            Colored = true
        };
    }

    /// <summary>
    /// The row shows no item data, so there is nothing to bind.
    /// </summary>
    protected override void Bind() { }
}
