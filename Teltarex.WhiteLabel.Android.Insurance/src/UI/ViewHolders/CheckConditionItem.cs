/*
 * Renders a condition check as a white block holding a title above a subtitle, followed by a
 * divider that is always shown. Bind fills the title from Title and the subtitle from
 * DisplayChanged. It routes DisplayChangedColor through the Color property, so the subtitle's
 * color follows the item.
 */
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.UI;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using Zaldenia.Core.UI;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace Teltarex.WhiteLabel.Android.Insurance.UI.ViewHolders
{
    public class CheckConditionItem : BaseViewHolder<CheckCondition>
    {
        readonly TextView _title;
        readonly TextView _subtitle;
        readonly View _divider;

        public CheckConditionItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            (itemView as LinearLayout).Orientation = Orientation.Vertical;

            var area = ViewBuilder.CreateView<LinearLayout>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            area.Orientation = Orientation.Vertical;
            // The minimum height keeps single-line rows at menu-item height, while wrap-content
            // lets longer text make the block taller. Vertical gravity centers short content
            // within that height.
            area.SetMinimumHeight(Dimensions.MenuItemHeight);
            area.SetGravity(GravityFlags.CenterVertical);
            area.SetPadding(Dimensions.Padding, Dimensions.Padding / 2);
            area.SetBackgroundColor(Colors.White.ToColor());
            itemView.AddView(area);

            _title = ViewBuilder.CreateView<TextView>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            _title.SetTextColor(Colors.Text.ToColor());
            // Only the title gets this right margin, so it wraps earlier than the subtitle.
            _title.SetMarginRight(Dimensions.Padding);
            _title.SetSize(Dimensions.TextSize);
            _title.SetFont(Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Regular);
            area.AddView(_title);

            _subtitle = ViewBuilder.CreateView<TextView>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            _subtitle.SetTextColor(Colors.Text.ToColor());
            _subtitle.SetSize(Dimensions.TextSize);
            _subtitle.SetFont(Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Regular);
            area.AddView(_subtitle);

            // The divider sits outside the white block at full width and has no visibility
            // binding.
            _divider = ViewBuilder.CreateView<AppHorizontalDivider>(Context, ViewBuilder.Match,
                Dimensions.DividerHeight);
            itemView.AddView(_divider);
        }

        public ZaldeniaColor Color
        {
            // The value is converted without a null check, so DisplayChangedColor must hold a
            // color whenever the binding sets it.
            set => _subtitle.SetTextColor(value.ToColor());
        }

        protected override void Bind()
        {
            var bindingSet = this.CreateBindingSet<CheckConditionItem, CheckCondition>();
            bindingSet.Bind(_title).For(nameof(TextView.Text)).To(x => x.Title);
            bindingSet.Bind(_subtitle).For(nameof(TextView.Text)).To(x => x.DisplayChanged);
            bindingSet.Bind(this).For(nameof(Color)).To(x => x.DisplayChangedColor);
            bindingSet.Apply();
        }
    }
}
