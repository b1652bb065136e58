/*
 * A list row for a FinancialTotalHelper. The constructor stacks four parts inside a vertical
 * LinearLayout: a horizontal band (icon, title, amount), a subtitle and two full-width buttons.
 * The subtitle and the iDEAL button start as Gone. Bind sends the texts straight to their views.
 * It routes the icon, the band colour and the two visibility flags through write-only properties,
 * which turn each value into a drawable, a colour or a Gone/Visible state. The payment options
 * button is always shown; the helper supplies only its command.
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
using Teltarex.WhiteLabel.Core.BL;

namespace Teltarex.WhiteLabel.Android.Common.UI.ViewHolders
{
    /// <summary>
    /// The total of the (not) paid invoices: icon, title and amount on a coloured band, an optional
    /// subtitle, and the iDEAL payment button (when iDEAL is offered) above the payment options
    /// button. The payment screen hides its floating footer while this row is on screen.
    /// </summary>
    public class FinancialTotalHelperItem : BaseViewHolder<FinancialTotalHelper>
    {
        private readonly LinearLayout _band;
        private readonly ImageView _icon;
        private readonly TextView _title;
        private readonly TextView _amount;
        private readonly TextView _subTitle;
        private readonly AppButton2 _ideal;
        private readonly AppButton2 _options;

        /// <summary>
        /// itemView must be a LinearLayout; the cast below throws for any other ViewGroup.
        /// </summary>
        public FinancialTotalHelperItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            var itemContext = itemView.Context;
            ((LinearLayout)itemView).Orientation = Orientation.Vertical;
            itemView.SetBackgroundColor(CoreColors.White.ToColor());
            itemView.SetPadding(BaseResources.Dimensions.Padding);

            _band = ViewBuilder.CreateView<LinearLayout>(itemContext, ViewBuilder.Match, ViewBuilder.Wrap);
            _band.Orientation = Orientation.Horizontal;
            _band.SetGravity(GravityFlags.CenterVertical);
            _band.SetPadding(BaseResources.Dimensions.Padding);
            itemView.AddView(_band);

            _icon = ViewBuilder.CreateView<ImageView>(itemContext, BaseResources.Dimensions.ButtonIconSize, BaseResources.Dimensions.ButtonIconSize);
            _icon.SetMarginRight(8.DpToPx());
            _band.AddView(_icon);

            // Width 0 with weight 1: the title takes the band width left over after the icon and
            // the amount, which keeps the amount against the right edge.
            _title = ViewBuilder.CreateView<TextView>(itemContext, 0, ViewBuilder.Wrap);
            _title.SetFont(BaseResources.Fonts.Bold);
            _title.SetSize(BaseResources.Dimensions.ValueSize);
            _title.SetTextColor(CoreColors.Text.ToColor());
            _band.AddView(_title);
            _title.SetWeight(1);

            _amount = ViewBuilder.CreateView<TextView>(itemContext, ViewBuilder.Wrap, ViewBuilder.Wrap);
            _amount.SetFont(BaseResources.Fonts.Bold);
            _amount.SetSize(BaseResources.Dimensions.ValueSize);
            _amount.SetTextColor(CoreColors.TotalPriceText.ToColor());
            _band.AddView(_amount);

            _subTitle = ViewBuilder.CreateView<TextView>(itemContext, ViewBuilder.Match, ViewBuilder.Wrap);
            _subTitle.SetFont(BaseResources.Fonts.Regular);
            _subTitle.SetSize(BaseResources.Dimensions.LabelSize);
            _subTitle.SetTextColor(CoreColors.Text.ToColor());
            _subTitle.SetMarginTop(8.DpToPx());
            // Hidden until the ShowSubtitle binding sets it, so a row without a subtitle leaves no
            // space for one.
            _subTitle.Visibility = ViewStates.Gone;
            itemView.AddView(_subTitle);

            _ideal = ViewBuilder.CreateView<AppButton2>(itemContext, ViewBuilder.Match, BaseResources.Dimensions.ButtonHeight);
            _ideal.SetMarginTop(BaseResources.Dimensions.Padding);
            // Hidden until ShowIdeal is true.
            _ideal.Visibility = ViewStates.Gone;
            itemView.AddView(_ideal);

            _options = ViewBuilder.CreateView<AppButton2>(itemContext, ViewBuilder.Match, BaseResources.Dimensions.ButtonHeight);
            _options.SetPublicButtonType(Teltarex.WhiteLabel.Android.Base.Contracts.ButtonType.Border);
            _options.SetMarginTop(8.DpToPx());
            itemView.AddView(_options);
        }

        public ZaldeniaImage Icon
        {
            // A null image clears the drawable and collapses the icon, so the title moves to the
            // left edge of the band. Any other image is converted with ToDrawable and shown.
            // Because the view holder is reused, this also shows again an icon that was hidden for
            // an earlier item.
            set
            {
                _icon.SetImageDrawable(value?.ToDrawable());
                _icon.Visibility = value == null ? ViewStates.Gone : ViewStates.Visible;
            }
        }

        /// <summary>
        /// A null colour falls back to CoreColors.Background, so the band does not keep the colour
        /// of the last item it showed.
        /// </summary>
        public ZaldeniaColor BandColor { set => _band.SetBackgroundColor((value ?? CoreColors.Background).ToColor()); }
        public bool ShowSubtitle { set => _subTitle.Visibility = value ? ViewStates.Visible : ViewStates.Gone; }
        public bool ShowIdeal { set => _ideal.Visibility = value ? ViewStates.Visible : ViewStates.Gone; }

        protected override void Bind()
        {
            var set = this.CreateBindingSet<FinancialTotalHelperItem, FinancialTotalHelper>();
            set.Bind(this).For(nameof(Icon)).To(x => x.Icon);
            set.Bind(this).For(nameof(BandColor)).To(x => x.BackgroundColor);
            set.Bind(_title).For(v => v.Text).To(x => x.Title);
            set.Bind(_amount).For(v => v.Text).To(x => x.Amount);
            set.Bind(_subTitle).For(v => v.Text).To(x => x.Subtitle);
            set.Bind(this).For(nameof(ShowSubtitle)).To(x => x.ShowSubtitle);
            set.Bind(this).For(nameof(ShowIdeal)).To(x => x.ShowIdeal);
            // Both buttons run the helper's commands directly. ShowIdeal, not the command, decides
            // whether the iDEAL button is visible.
            set.Bind(_ideal).For(v => v.Command).To(x => x.C_IdealPayment);
            set.Bind(_options).For(v => v.Command).To(x => x.C_OpenPaymentOptions);
            set.Apply();
        }
    }
}
