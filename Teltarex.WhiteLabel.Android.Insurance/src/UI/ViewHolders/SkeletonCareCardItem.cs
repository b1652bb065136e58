/*
 * Shows a shimmering block the size of a care card while the real card loads. The block is as wide
 * as the screen minus the horizontal padding, and its height is that width scaled by
 * CareCardPdfRatio. SkeletonCareCardItemView paints one solid rectangle inside the
 * ShimmerFrameLayout that animates it.
 */
using Teltarex.WhiteLabel.Android.Base.UI.Elements.Skeleton;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Android.Animation;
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
using SColor = Android.Graphics.Color;

namespace Teltarex.WhiteLabel.Android.Insurance.UI.ViewHolders
{
    public class SkeletonCareCardItemView : SkeletonView
    {
        public SkeletonCareCardItemView(Context context) : base(context)
        {
        }

        /// <summary>
        /// Fills the whole canvas, so the shimmer sweeps across a single card-shaped block.
        /// </summary>
        protected override void CreatePattern(Canvas canvas, Paint paint)
        {
            var rect = new RectF(0, 0, canvas.Width, canvas.Height);
            canvas.DrawRect(rect, paint);
        }
    }
    
    public class SkeletonCareCardItem : BaseViewHolder<SkeletonCareCardListItem>
    {
        public SkeletonCareCardItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            itemView.SetPadding(Resources.Dimensions.Padding, Resources.Dimensions.Padding/2);
            // Subtracting twice the padding matches the left and right padding set on the item
            // view. Example: on a 1080px screen with 48px padding the block is 984px wide, and its
            // height is 984 times the ratio, truncated to an int.
            var viewWidth = ScreenUtils.GetScreenWidth() - (Resources.Dimensions.Padding * 2);
            var viewHeight = (int) (viewWidth * Teltarex.WhiteLabel.Core.Constants.CareCardPdfRatio);

            var linear = ViewBuilder.CreateView<LinearLayout>(itemView.Context, viewWidth, viewHeight);
            linear.SetGravity(GravityFlags.Center);
            itemView.AddView(linear);

            var shimmer = ViewBuilder.CreateView<ShimmerFrameLayout>(itemView.Context, ViewBuilder.Match);
            linear.AddView(shimmer);

            var loadingView = ViewBuilder.CreateView<SkeletonCareCardItemView>(itemView.Context, ViewBuilder.Match);
            shimmer.AddView(loadingView);
            
            var config = new ShimmerConfiguration
            {
                Duration = 3000,
                Colored = true
            };

            shimmer.Configuration = config;
        }

        /// <summary>
        /// Nothing is bound, so every placeholder card looks the same.
        /// </summary>
        protected override void Bind()
        {
        }
    }
}
