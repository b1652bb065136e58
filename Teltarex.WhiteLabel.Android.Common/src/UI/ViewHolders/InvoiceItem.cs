/*
 * A list row for an Invoice. The constructor builds a vertical LinearLayout that holds a
 * fixed-height horizontal row with a divider under it. The row holds the icon, a column with the
 * title over the subtitle, and the amount on the right. Bind passes ListIcon through the
 * write-only Icon property, which converts it to a drawable, and binds the title, DisplaySubtitle
 * and amount texts directly.
 */
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using Zaldenia.Core.UI;
using BaseResources = Teltarex.WhiteLabel.Android.Base.Common.Resources;
using CoreColors = Teltarex.WhiteLabel.Core.UI.Colors;
using Teltarex.WhiteLabel.Core.BL.Api.Invoices;

namespace Teltarex.WhiteLabel.Android.Common.UI.ViewHolders
{
    /// <summary>
    /// An invoice in the paid / not-paid lists: its icon, title and subtitle (date or status), the
    /// amount on the right, and a divider below.
    /// </summary>
    public class InvoiceItem : BaseViewHolder<Invoice>
    {
        private readonly ImageView _icon;
        private readonly TextView _title;
        private readonly TextView _subTitle;
        private readonly TextView _amount;

        /// <summary>
        /// itemView must be a LinearLayout, because the constructor casts it to one to set its
        /// orientation; any other ViewGroup throws.
        /// </summary>
        public InvoiceItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            var itemContext = itemView.Context;
            ((LinearLayout)itemView).Orientation = Orientation.Vertical;
            itemView.SetBackgroundColor(CoreColors.White.ToColor());

            // The row is a fixed 64 dp high with its children centred vertically, so every invoice
            // row has the same height.
            var row = ViewBuilder.CreateView<LinearLayout>(itemContext, ViewBuilder.Match, 64.DpToPx());
            row.Orientation = Orientation.Horizontal;
            row.SetGravity(GravityFlags.CenterVertical);
            row.SetPadding(BaseResources.Dimensions.Padding, 0);
            itemView.AddView(row);

            _icon = ViewBuilder.CreateView<ImageView>(itemContext, BaseResources.Dimensions.ButtonIconSize, BaseResources.Dimensions.ButtonIconSize);
            _icon.SetMarginRight(BaseResources.Dimensions.Padding);
            row.AddView(_icon);

            // Width 0 with weight 1: the text column takes the width that the icon and the amount
            // leave. A long title is therefore cut short instead of pushing the amount off the
            // row.
            var texts = ViewBuilder.CreateView<LinearLayout>(itemContext, 0, ViewBuilder.Wrap);
            texts.Orientation = Orientation.Vertical;
            row.AddView(texts);
            texts.SetWeight(1);

            _title = ViewBuilder.CreateView<TextView>(itemContext, ViewBuilder.Match, ViewBuilder.Wrap);
            _title.SetFont(BaseResources.Fonts.Bold);
            _title.SetSize(BaseResources.Dimensions.TextSize);
            _title.SetTextColor(CoreColors.ListItemTitle.ToColor());
            // The title stays on one line and ends in an ellipsis when it does not fit, so a long
            // title shows its start followed by "…".
            _title.SetMaxLines(1);
            _title.Ellipsize = global::Android.Text.TextUtils.TruncateAt.End;
            texts.AddView(_title);

            _subTitle = ViewBuilder.CreateView<TextView>(itemContext, ViewBuilder.Match, ViewBuilder.Wrap);
            _subTitle.SetFont(BaseResources.Fonts.Regular);
            _subTitle.SetSize(BaseResources.Dimensions.LabelSize);
            _subTitle.SetTextColor(CoreColors.Text.ToColor());
            texts.AddView(_subTitle);

            _amount = ViewBuilder.CreateView<TextView>(itemContext, ViewBuilder.Wrap, ViewBuilder.Wrap);
            _amount.SetFont(BaseResources.Fonts.Bold);
            _amount.SetSize(BaseResources.Dimensions.TextSize);
            _amount.SetTextColor(CoreColors.TotalPriceText.ToColor());
            _amount.SetMarginLeft(8.DpToPx());
            row.AddView(_amount);

            // Added last, so the divider is the final child of the vertical item view and sits
            // below the row.
            itemView.AddView(ViewBuilder.CreateView<AppHorizontalDivider>(itemContext, ViewBuilder.Match, BaseResources.Dimensions.DividerHeight));
        }

        /// <summary>
        /// A null image clears the drawable but keeps the icon visible at its fixed size. The empty
        /// space keeps the texts aligned with rows that do have an icon.
        /// </summary>
        public ZaldeniaImage Icon { set => _icon.SetImageDrawable(value?.ToDrawable()); }

        protected override void Bind()
        {
            var set = this.CreateBindingSet<InvoiceItem, Invoice>();
            set.Bind(this).For(nameof(Icon)).To(x => x.ListIcon);
            set.Bind(_title).For(v => v.Text).To(x => x.Title);
            set.Bind(_subTitle).For(v => v.Text).To(x => x.DisplaySubtitle);
            set.Bind(_amount).For(v => v.Text).To(x => x.Amount);
            set.Apply();
        }
    }
}
