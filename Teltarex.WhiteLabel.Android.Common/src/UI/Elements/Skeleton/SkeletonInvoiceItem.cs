/*
 * Placeholder view holder for a SkeletonInvoice item. It builds a 64 dp holder with a shimmer
 * frame around a SkeletonInvoiceView and a divider beneath, all in the constructor. Bind is empty
 * because the row binds no values.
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
using Teltarex.WhiteLabel.Core.BL.Api.Invoices;

namespace Teltarex.WhiteLabel.Android.Common.UI.Elements.Skeleton
{
	public class SkeletonInvoiceItem : BaseViewHolder<SkeletonInvoice>
	{

		public SkeletonInvoiceItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
		{
			// The cast to LinearLayout below throws InvalidCastException for any other ViewGroup.
			// The vertical orientation puts the divider below the holder.
			var itemContext = itemView.Context!;

			((LinearLayout)itemView).Orientation = Orientation.Vertical;

			LinearLayout holder = ViewBuilder.CreateView<LinearLayout>(itemContext, ViewBuilder.Match, 64.DpToPx());
			itemView.AddView(holder);

			ShimmerFrameLayout shimmerFrame = ViewBuilder.CreateView<ShimmerFrameLayout>(itemContext, ViewBuilder.Match, ViewBuilder.Wrap);
			holder.AddView(shimmerFrame);

			SkeletonInvoiceView skeletonView = ViewBuilder.CreateView<SkeletonInvoiceView>(itemContext, ViewBuilder.Match, 64.DpToPx());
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
