/*
 * Extends the base title-and-value list row with an amount line. The constructor appends a bold
 * amount TextView to the item view after the base content. Bind first runs the base bindings, then
 * binds that text to InvoiceLine.Amount.
 */
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders.CareCost;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using BaseResources = Teltarex.WhiteLabel.Android.Base.Common.Resources;
using CoreColors = Teltarex.WhiteLabel.Core.UI.Colors;
using Teltarex.WhiteLabel.Core.BL.Api.Invoices;

namespace Teltarex.WhiteLabel.Android.Common.UI.ViewHolders
{
    /// <summary>
    /// A line of an invoice's detail: its title over its subtitle (the title-and-value row), then its amount.
    /// </summary>
    public class InvoiceLineItem : BaseListItemItem
    {
        private readonly TextView _amount;

        public InvoiceLineItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            _amount = ViewBuilder.CreateView<TextView>(itemView.Context, ViewBuilder.Match, ViewBuilder.Wrap);
            _amount.SetFont(BaseResources.Fonts.Bold);
            _amount.SetSize(BaseResources.Dimensions.ValueSize);
            _amount.SetTextColor(CoreColors.TotalPriceText.ToColor());
            _amount.SetPadding(BaseResources.Dimensions.Padding * 2, 0);
            itemView.AddView(_amount);
        }

        protected override void Bind()
        {
            // base.Bind() runs first so the base row keeps its own bindings. This set adds only
            // the amount, and it expects the bound item to be an InvoiceLine.
            base.Bind();
            var set = this.CreateBindingSet<InvoiceLineItem, InvoiceLine>();
            set.Bind(_amount).For(v => v.Text).To(x => x.Amount);
            set.Apply();
        }
    }
}
