/*
 * Placeholder view holder for a SkeletonSwitchSectionItem. It follows the same holder, shimmer
 * frame, skeleton view and divider layout as the other skeleton items, but is taller. Bind is
 * empty because the row shows no data.
 */
using Zaldenia.Android.Lists.Mvx;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Zaldenia.Android.UI;
using Android.Widget;
using Android.Graphics;
using Android.Views;
using Zaldenia.Shimmer.Android;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.BL.Sections;

namespace Teltarex.WhiteLabel.Android.Common.UI.Elements.Skeleton
{
	public class SkeletonSwitchSectionItemItem : BaseViewHolder<SkeletonSwitchSectionItem>
	{

		public SkeletonSwitchSectionItemItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
		{
			var itemContext = itemView.Context!;

			((LinearLayout)itemView).Orientation = Orientation.Vertical;

			// Holder and skeleton view are both 96 dp, not 64 dp, and
			// SkeletonSwitchSectionItemView centres its bars within that 96 dp height.
			LinearLayout holder = ViewBuilder.CreateView<LinearLayout>(itemContext, ViewBuilder.Match, 96.DpToPx());
			itemView.AddView(holder);

			ShimmerFrameLayout shimmerFrame = ViewBuilder.CreateView<ShimmerFrameLayout>(itemContext, ViewBuilder.Match, ViewBuilder.Wrap);
			holder.AddView(shimmerFrame);

			SkeletonSwitchSectionItemView skeletonView = ViewBuilder.CreateView<SkeletonSwitchSectionItemView>(itemContext, ViewBuilder.Match, 96.DpToPx());
			shimmerFrame.AddView(skeletonView);

			shimmerFrame.Configuration = new ShimmerConfiguration() { Duration = 3000, Colored = true };

			AppHorizontalDivider divider = ViewBuilder.CreateView<AppHorizontalDivider>(itemContext, ViewBuilder.Match, Dimensions.DividerHeight);
			itemView.AddView(divider);
		}

		protected override void Bind()
		{
		}
	}
}
