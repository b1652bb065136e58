/*
 * Builds a list row for a Condition: a white, fixed-height horizontal row with a weighted title
 * and a chevron, followed by a divider. The constructor builds the views once, and Bind links the
 * title to the condition's Title. The cast requires the item view to be a LinearLayout.
 */
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using BaseResources = Teltarex.WhiteLabel.Android.Base.Common.Resources;
using CoreColors = Teltarex.WhiteLabel.Core.UI.Colors;
using Teltarex.WhiteLabel.Core.UI;

namespace Teltarex.WhiteLabel.Android.Insurance.UI.ViewHolders
{
    /// <summary>
    /// A condition in the conditions list: its title with a chevron, and a divider below.
    /// </summary>
    public class ConditionItem : BaseViewHolder<Teltarex.WhiteLabel.Core.BL.Api.Condition>
    {
        private readonly TextView _title;

        public ConditionItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            ((LinearLayout)itemView).Orientation = Orientation.Vertical;
            // The white background sets these rows apart from the Background-coloured
            // ConditionItemHeader rows.
            itemView.SetBackgroundColor(CoreColors.White.ToColor());

            // MenuItemHeight fixes the row height, and centre-vertical gravity keeps the title and
            // chevron aligned inside it.
            var row = ViewBuilder.CreateView<LinearLayout>(itemView.Context, ViewBuilder.Match, BaseResources.Dimensions.MenuItemHeight);
            row.Orientation = Orientation.Horizontal;
            row.SetGravity(GravityFlags.CenterVertical);
            row.SetPadding(BaseResources.Dimensions.Padding, 0);
            itemView.AddView(row);

            // Width 0, with weight 1 set after AddView, lets the title take the width the chevron
            // leaves, so long titles wrap instead of pushing the chevron out.
            _title = ViewBuilder.CreateView<TextView>(itemView.Context, 0, ViewBuilder.Wrap);
            _title.SetFont(BaseResources.Fonts.Regular);
            _title.SetSize(BaseResources.Dimensions.TextSize);
            _title.SetTextColor(CoreColors.ListItemTitle.ToColor());
            row.AddView(_title);
            _title.SetWeight(1);

            var chevron = ViewBuilder.CreateView<ImageView>(itemView.Context, BaseResources.Dimensions.ButtonIconSize, BaseResources.Dimensions.ButtonIconSize);
            chevron.SetImageDrawable(Images.IconArrowRight.ToDrawable());
            row.AddView(chevron);

            // This divider is given wrap height, where the declaration rows pass
            // Dimensions.DividerHeight.
            itemView.AddView(ViewBuilder.CreateView<AppHorizontalDivider>(itemView.Context, ViewBuilder.Match, ViewBuilder.Wrap));
        }

        protected override void Bind()
        {
            var set = this.CreateBindingSet<ConditionItem, Teltarex.WhiteLabel.Core.BL.Api.Condition>();
            set.Bind(_title).For(v => v.Text).To(x => x.Title);
            set.Apply();
        }
    }
}
