/*
 * Shows a DiscountListItem's Title as regular, left-aligned text inside asymmetric padding. Bind
 * sets the text and feeds the item's BackgroundColor into the BackgroundColor setter, which
 * applies only non-null colours.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Fonts = Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts;

namespace Teltarex.WhiteLabel.Android.Base.UI.ViewHolders
{
	public class DiscountItemView : BaseViewHolder<DiscountListItem>
	{
		Context _context;
		TextView _textView;
    private readonly ViewGroup _itemView;

    public DiscountItemView(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
		{
      _itemView = itemView;
			_context = itemView.Context;
			((LinearLayout)_itemView).Orientation = Orientation.Vertical;
			// Left and right get DoublePadding, the bottom gets Padding and the top none, so
			// consecutive discount rows are separated only by each row's bottom gap.
			_itemView.SetPadding(Dimensions.DoublePadding, 0, Dimensions.DoublePadding, Dimensions.Padding);

			_textView = ViewBuilder.CreateView<TextView>(_context, ViewBuilder.Match);
			_textView.SetFont(Fonts.Regular);
			_textView.SetSize(Dimensions.TextSize);
			_textView.SetTextColor(Colors.Text.ToColor());
			_textView.SetMarginRight(Dimensions.Padding);
			_textView.Gravity = GravityFlags.Left;
			_itemView.AddView(_textView);
		}

		/// <summary>
		/// No background is set in the constructor, so a null colour leaves whatever background the
		/// view already has, including a colour from an earlier binding.
		/// </summary>
		public Zaldenia.Core.UI.ZaldeniaColor BackgroundColor
		{
			set {
				if (value != null) {
					this.ItemView.SetBackgroundColor(value.ToColor());
				}
			}
		}

		protected override void Bind()
		{
			var set = this.CreateBindingSet<DiscountItemView, DiscountListItem>();
			set.Bind(_textView).For("Text").To(x => x.Title);
			// Binds to this holder's own BackgroundColor setter, not to a child view, so the
			// colour covers the whole padded item.
			set.Bind(this).For("BackgroundColor").To(x => x.BackgroundColor);

			set.Apply();
		}
	}
}
