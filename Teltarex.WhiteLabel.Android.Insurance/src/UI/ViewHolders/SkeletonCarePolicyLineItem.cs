/*
 * Placeholder row for a policy line while data loads: a padded vertical stack holding a
 * SkeletonInsuranceOverviewItem with a divider under it, and no bindings.
 */
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Insurance.UI.Elements.Skeleton;
using Teltarex.WhiteLabel.Core.BL.Api;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace Teltarex.WhiteLabel.Android.Insurance.UI.ViewHolders
{
    public class SkeletonCarePolicyLineItem : BaseViewHolder<SkeletonCarePolicyLine>
    {
        public SkeletonCarePolicyLineItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            // The as-cast yields null for a ViewGroup that is not a LinearLayout, and the next
            // line then throws NullReferenceException.
            var itemLinear = itemView as LinearLayout;

            itemLinear.Orientation = Orientation.Vertical;
            itemView.SetPadding(Dimensions.Padding);
            var item = ViewBuilder.CreateView<SkeletonInsuranceOverviewItem>(Context);
            itemView.AddView(item);
            itemView.AddView(new AppHorizontalDivider(Context));
        }

        protected override void Bind()
        {
        }
    }
}
