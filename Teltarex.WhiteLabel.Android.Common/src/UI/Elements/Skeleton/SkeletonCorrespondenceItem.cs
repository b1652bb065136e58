/*
 * List view holder that shows a shimmering placeholder row for a SkeletonCorrespondence item. The
 * constructor builds everything: a 64 dp holder wrapping a shimmer frame that hosts a
 * SkeletonCorrespondenceView, followed by a horizontal divider. Bind is empty because the row
 * displays no data.
 */
using Zaldenia.Android.Lists.Mvx;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Zaldenia.Android.UI;
using Android.Widget;
using Android.Graphics;
using Teltarex.WhiteLabel.Core.BL.Api;
using Android.Views;
using Zaldenia.Shimmer.Android;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;

namespace Teltarex.WhiteLabel.Android.Common.UI.Elements.Skeleton
{
	public class SkeletonCorrespondenceItem : BaseViewHolder<SkeletonCorrespondence>
	{
		private readonly LinearLayout _holder;
		private readonly View _divider;

		public SkeletonCorrespondenceItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
		{
			// itemView is cast to LinearLayout below, so any other ViewGroup throws
			// InvalidCastException. Vertical orientation stacks the holder above the divider.
			var itemContext = itemView.Context!;

			((LinearLayout)itemView).Orientation = Orientation.Vertical;

			_holder = ViewBuilder.CreateView<LinearLayout>(itemContext, ViewBuilder.Match, 64.DpToPx());
			itemView.AddView(_holder);

			ShimmerFrameLayout shimmerFrame = ViewBuilder.CreateView<ShimmerFrameLayout>(itemContext, ViewBuilder.Match, ViewBuilder.Wrap);
			_holder.AddView(shimmerFrame);

			SkeletonCorrespondenceView skeletonView = ViewBuilder.CreateView<SkeletonCorrespondenceView>(itemContext, ViewBuilder.Match, 64.DpToPx());
			shimmerFrame.AddView(skeletonView);

			shimmerFrame.Configuration = new ShimmerConfiguration() { Duration = 3000, Colored = true };

			_divider = ViewBuilder.CreateView<AppHorizontalDivider>(itemContext, ViewBuilder.Match, Dimensions.DividerHeight);
			itemView.AddView(_divider);
		}

		protected override void Bind()
		{
		}
	}
}
