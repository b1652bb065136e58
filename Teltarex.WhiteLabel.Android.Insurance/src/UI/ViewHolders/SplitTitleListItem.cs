/*
 * Renders a title row for the two-column list: a SplitListTitleView stretched across the padded
 * row, with a divider below it that is always shown. Bind passes the whole SplitTitleListItem to
 * the title view instead of single properties.
 */
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Insurance.UI.Elements;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace Teltarex.WhiteLabel.Android.Insurance.UI.ViewHolders
{
    public class SplitTitleListItem : BaseViewHolder<Core.BL.Helpers.SplitTitleListItem>
    {
        private readonly SplitListTitleView _item;

        public SplitTitleListItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            var itemLinear = itemView as LinearLayout;
            itemLinear.Orientation = Orientation.Vertical;

            itemView.SetPadding(Dimensions.Padding, 0);

            _item = ViewBuilder.CreateView<SplitListTitleView>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            itemView.AddView(_item);

            var lastDivider = ViewBuilder.CreateView<AppHorizontalDivider>(Context);
            itemView.AddView(lastDivider);

        }

        protected override void Bind()
        {
            var bindings = this.CreateBindingSet<SplitTitleListItem, Core.BL.Helpers.SplitTitleListItem>();

            // The path x => x binds the data context itself, so the title view receives the whole
            // item rather than one of its properties.
            bindings.Bind(_item).For("Item").To(x => x);

            bindings.Apply();
        }
    }
}
