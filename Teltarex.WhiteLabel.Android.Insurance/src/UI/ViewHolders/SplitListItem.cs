/*
 * Renders one row of a two-column list: two equal-width SplitListItemView columns side by side
 * above a divider. Bind gives each column its half of the data (LeftItem and RightItem). It also
 * shows or hides the divider from ShowBorder and applies an optional background color.
 */
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Insurance.UI.Elements;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using Zaldenia.Core.UI;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace Teltarex.WhiteLabel.Android.Insurance.UI.ViewHolders
{
    public class SplitListItem : BaseViewHolder<Core.BL.Helpers.SplitListItem>
    {
        private readonly SplitListItemView _left;
        private readonly SplitListItemView _right;
        private readonly AppHorizontalDivider _divider;

        public ZaldeniaColor BackgroundColor
        {
            set
            {
                // A null color is ignored, so a recycled row keeps whatever background it had
                // before.
                if (value != null) ItemView.SetBackgroundColor(value.ToColor());
            }
        }

        public SplitListItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            var itemLinear = itemView as LinearLayout;
            itemLinear.Orientation = Orientation.Vertical;
            // The bottom padding is 0 here; the inner row's bottom padding supplies the gap above
            // the divider instead.
            itemView.SetPadding(Dimensions.Padding, Dimensions.Padding, Dimensions.Padding, 0);
            var linear = ViewBuilder.CreateView<LinearLayout>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            linear.Orientation = Orientation.Horizontal;
            itemView.AddView(linear);
            linear.SetPaddingBottom(Dimensions.Padding);

            // Zero width with equal weights of 50 gives each column half of the row's width after
            // padding.
            _left = ViewBuilder.CreateView<SplitListItemView>(Context, 0, ViewBuilder.Wrap);
            linear.AddView(_left);
            _left.SetPadding(Dimensions.Padding, 0, Dimensions.Padding, 0);

            _right = ViewBuilder.CreateView<SplitListItemView>(Context, 0, ViewBuilder.Wrap);
            linear.AddView(_right);
            _right.SetPadding(Dimensions.Padding, 0, Dimensions.Padding, 0);
            
            _left.SetWeight(50);
            _right.SetWeight(50);

            _divider = ViewBuilder.CreateView<AppHorizontalDivider>(Context);
            itemView.AddView(_divider);
        }

        protected override void Bind()
        {
            var bindings = this.CreateBindingSet<SplitListItem, Core.BL.Helpers.SplitListItem>();

            bindings.Bind(_left).For("Item").To(x => x.LeftItem);
            bindings.Bind(_right).For("Item").To(x => x.RightItem);
            // VisibilityConverter turns the ShowBorder value into a view visibility for the
            // divider.
            bindings.Bind(_divider).For("Visibility").To(x => x.ShowBorder).WithConversion(new Zaldenia.Android.Base.Mvx.Converters.VisibilityConverter());
            bindings.Bind(this).For("BackgroundColor").To(x => x.BackgroundColor);

            bindings.Apply();
        }
    }
}
