/*
 * Builds a white, padded horizontal header row with a weighted title on the left and an amount on
 * the right. Bind links the title to the item's Title and the amount to its Value, both as plain
 * text. The cast requires the item view to be a LinearLayout and throws otherwise.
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
using Teltarex.WhiteLabel.Core.BL.Helpers;

namespace Teltarex.WhiteLabel.Android.Insurance.UI.ViewHolders
{
    /// <summary>
    /// The own-risk header: the title with the amount (the own risk of the year) on the right.
    /// </summary>
    public class OwnRiskHeaderItem : BaseViewHolder<OwnRiskHeaderListItem>
    {
        private readonly TextView _title;
        private readonly TextView _value;

        public OwnRiskHeaderItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            var layout = (LinearLayout)itemView;
            layout.Orientation = Orientation.Horizontal;
            // Centre-vertical gravity keeps the larger title and the amount aligned when their
            // text sizes differ.
            layout.SetGravity(GravityFlags.CenterVertical);
            itemView.SetBackgroundColor(CoreColors.White.ToColor());
            itemView.SetPadding(BaseResources.Dimensions.Padding);

            // Width 0 with weight 1, set after AddView, gives the title the width the amount
            // leaves; the amount keeps its natural width at the far right.
            _title = ViewBuilder.CreateView<TextView>(itemView.Context, 0, ViewBuilder.Wrap);
            _title.SetFont(BaseResources.Fonts.Title);
            _title.SetSize(BaseResources.Dimensions.TitleSize);
            _title.SetTextColor(CoreColors.Text.ToColor());
            itemView.AddView(_title);
            _title.SetWeight(1);

            _value = ViewBuilder.CreateView<TextView>(itemView.Context, ViewBuilder.Wrap, ViewBuilder.Wrap);
            _value.SetFont(BaseResources.Fonts.Bold);
            _value.SetSize(BaseResources.Dimensions.ValueSize);
            // The amount uses the TotalPriceText colour and the Bold font, unlike the title's
            // Title font.
            _value.SetTextColor(CoreColors.TotalPriceText.ToColor());
            itemView.AddView(_value);
        }

        protected override void Bind()
        {
            var set = this.CreateBindingSet<OwnRiskHeaderItem, OwnRiskHeaderListItem>();
            set.Bind(_title).For(v => v.Text).To(x => x.Title);
            set.Bind(_value).For(v => v.Text).To(x => x.Value);
            set.Apply();
        }
    }
}
