/*
 * Wraps a single AppPremiumMonth element spanning the row width. It binds the item's Title to that
 * element's Text and the item's Value to its Amount, and adds no other views or styling here.
 */
using Teltarex.WhiteLabel.Android.Insurance.UI.Elements;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Android.Views;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace Teltarex.WhiteLabel.Android.Insurance.UI.ViewHolders
{
    public class CarePolicyTotalHelperItem : BaseViewHolder<CarePolicyTotalHelper>
    {
        AppPremiumMonth _total;

        public CarePolicyTotalHelperItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            _total = ViewBuilder.CreateView<AppPremiumMonth>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            itemView.AddView(_total);
        }

        protected override void Bind()
        {
            var bindingSet = this.CreateBindingSet<CarePolicyTotalHelperItem, CarePolicyTotalHelper>();
            // Title and Value are passed through unchanged, with no converter applied.
            bindingSet.Bind(_total).For(nameof(AppPremiumMonth.Text)).To(x => x.Title);
            bindingSet.Bind(_total).For(nameof(AppPremiumMonth.Amount)).To(x => x.Value);
            bindingSet.Apply();
        }
    }
}
