/*
 * Abstract list row for IIconListItem items. It builds an 80 dp horizontal row inside a vertical
 * container and adds a divider under it. The row holds a bold title, a line with an optional icon
 * and span text, an optional value text and a right arrow. Bind connects the item's Title, Id and
 * ListIcon. Value has a setter here but isn't bound in this class.
 */
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Android.Content;
using Android.Widget;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using Zaldenia.Core.UI;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Views = Android.Views;
using Teltarex.WhiteLabel.Core.UI;
using Fonts = Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts;

namespace Teltarex.WhiteLabel.Android.Base.UI.ViewHolders
{
    public abstract class BaseIconListItem<T> : BaseViewHolder<T> where T : IIconListItem
    {
        protected Context _context;
        protected TextView _title;
        protected TextView _span;
        protected TextView _value;
        protected ImageView _icon;

        protected BaseIconListItem(Views.ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            _context = itemView.Context;
            
            ((LinearLayout)itemView).Orientation = Orientation.Vertical;
            
            var linearLayout = _context.CreateView<LinearLayout>(ViewBuilder.Match, 80.DpToPx());
            linearLayout.SetGravity(Views.GravityFlags.CenterVertical);
            
            linearLayout.SetPadding(Dimensions.Padding, 0);
            linearLayout.Orientation = Orientation.Horizontal;
            
            // Zero width with weight 1 makes the title column take the width left after the value
            // text and the arrow.
            var titleLayout = _context.CreateView<LinearLayout>(0, ViewBuilder.Wrap);
            titleLayout.Orientation = Orientation.Vertical;
            
            _title = _context.CreateView<TextView>(ViewBuilder.Match, ViewBuilder.Wrap);
            _title.SetTextColor(Colors.Text.ToColor());
            _title.SetFont(Fonts.Bold);
            _title.SetSize(Dimensions.ValueSize);
            
            var spanLayout = _context.CreateView<LinearLayout>(ViewBuilder.Match, ViewBuilder.Wrap);
            spanLayout.Orientation = Orientation.Horizontal;
            spanLayout.SetGravity(Views.GravityFlags.CenterVertical);
            
            _icon = _context.CreateView<ImageView>(Dimensions.ButtonIconSize);
            _icon.SetMarginRight(8.DpToPx());
            // Hidden until the Icon setter receives a non-null image.
            _icon.Visibility = Views.ViewStates.Gone;
            spanLayout.AddView(_icon);
            
            _span = _context.CreateView<TextView>(ViewBuilder.Match, ViewBuilder.Wrap);
            _span.SetTextColor(Colors.Text.ToColor());
            _span.SetFont(Fonts.Regular);
            _span.SetSize(Dimensions.TextSize);
            
            spanLayout.AddView(_span);

            titleLayout.AddView(_title);
            titleLayout.AddView(spanLayout);
            
            linearLayout.AddView(titleLayout);
            titleLayout.SetWeight(1);

            _value = _context.CreateView<TextView>(ViewBuilder.Wrap, ViewBuilder.Wrap);
            _value.SetTextColor(Colors.Text.ToColor());
            _value.SetFont(Fonts.Regular);
            _value.SetSize(Dimensions.TextSize);
            _value.SetPaddingRight(Dimensions.Padding);
            // Hidden until Value gets non-blank text, so an unset value takes no space before the
            // arrow.
            _value.Visibility = Views.ViewStates.Gone;
            
            linearLayout.AddView(_value);
            
            var arrowRight = _context.CreateView<ImageView>(Dimensions.ButtonIconSize, Dimensions.ButtonIconSize);
            arrowRight.SetImageDrawable(Images.IconArrowRight.ToDrawable());

            linearLayout.AddView(arrowRight);
            
            itemView.AddView(linearLayout);

            // Because the container is vertical, the divider lands below the row.
            var divider = _context.CreateView<AppHorizontalDivider>(ViewBuilder.Match, ViewBuilder.Wrap);
            itemView.AddView(divider);

        }

        public string Value
        {
            set
            {
                // The setter writes the value text and toggles visibility.
                _value.Text = value;
                // Null, empty or whitespace-only text hides the view, so the arrow moves next to
                // the title column.
                _value.Visibility = !string.IsNullOrWhiteSpace(value) ? Views.ViewStates.Visible : Views.ViewStates.Gone;
            }
        }

        public ZaldeniaImage Icon
        {
            set
            {
                // A null image both hides the view and clears the drawable.
                _icon.Visibility = value != null ? Views.ViewStates.Visible : Views.ViewStates.Gone;
                _icon.SetImageDrawable(value?.ToDrawable());
            }
        }

        protected override void Bind()
        {
            // A new binding set is built each time Bind runs and is applied right away.
            var set = this.CreateBindingSet<BaseIconListItem<T>, T>();
            
            set.Bind(_title).For(v => v.Text).To(x => x.Title);
            // The secondary line shows the item's Id, not a description.
            set.Bind(_span).For(v => v.Text).To(x => x.Id);
            // "Icon" must match this class's Icon property name so ListIcon reaches the setter
            // above.
            set.Bind(this).For("Icon").To(x => x.ListIcon);
            
            set.Apply();
        }
    }
}
