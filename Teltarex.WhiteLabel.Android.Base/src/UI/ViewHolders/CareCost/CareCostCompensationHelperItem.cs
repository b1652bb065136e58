/*
 * Renders a CareCostCompensationHelper as one horizontal row: a title that takes the free width,
 * and a value label on the right whose colour and font follow the item's IsPrimary and IsBold
 * flags. Bind connects both labels and the two setter-only properties to the item. Update reads
 * the parent list's items to find the first CompensationInformation entry. The row that ends the
 * list, or the one just before that entry, gets extra bottom padding to close off its group; all
 * other rows are reset to the constructor's padding.
 */
using System.Linq;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Core.BL.Api.Costs;
using Teltarex.WhiteLabel.Core.BL.Helpers.Costs;
using Teltarex.WhiteLabel.Core.UI;
using Android.Content;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using static Zaldenia.Core.Extensions;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Extensions;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Fonts = Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts;

namespace Teltarex.WhiteLabel.Android.Base.UI.ViewHolders.CareCost
{
    public class CareCostCompensationHelperItem : BaseViewHolder<CareCostCompensationHelper>
    {
        Context _context;

        /// <summary>
        /// _itemView and _holder are kept as fields because Update changes their padding on every
        /// call.
        /// </summary>
        ViewGroup _itemView;
        LinearLayout _holder;
        TextView _text;
        TextView _value;

        public CareCostCompensationHelperItem(ViewGroup itemView, IMvxAndroidBindingContext context)
            : base(itemView, context)
        {
            _itemView = itemView;
            _context = itemView.Context;

            ((LinearLayout)_itemView).Orientation = Orientation.Vertical;

            _itemView.SetPadding(Dimensions.Padding, 0);

            _holder = ViewBuilder.CreateView<LinearLayout>(_context, ViewBuilder.Match, ViewBuilder.Wrap);
            _holder.Orientation = Orientation.Horizontal;
            _holder.SetBackgroundColor(Colors.White.ToColor());
            _holder.SetPadding(Dimensions.Padding * 2, 0, Dimensions.Padding, 0);

            _text = ViewBuilder.CreateView<TextView>(_context, 0, ViewBuilder.Wrap);
            _text.SetSize(Dimensions.TextSize);
            _text.SetTextColor(Colors.Text.ToColor());
            _text.SetFont(Fonts.Regular);
            _holder.AddView(_text);
            // With the zero width given at creation, weight 1 lets the title fill whatever width
            // is left after the value label, which only wraps its own text.
            _text.SetWeight(1);

            _value = ViewBuilder.CreateView<TextView>(_context, ViewBuilder.Wrap, ViewBuilder.Wrap);
            _value.SetSize(Dimensions.TextSize);
            _value.SetTextColor(Colors.Text.ToColor());
            _value.SetFont(Fonts.Regular);
            _holder.AddView(_value);

            _itemView.AddView(_holder);
        }

        /// <summary>
        /// Setter-only property that serves as a binding target in Bind; true switches the value
        /// text to the total-price colour, false switches it back to the normal text colour.
        /// </summary>
        public bool IsPrimary
        {
            set
            {
                _value.SetTextColor(value
                                        ? Colors.TotalPriceText.ToColor()
                                        : Colors.Text.ToColor());
            }
        }

        public bool IsBold
        {
            set
            {
                _value.SetFont(value ? Fonts.Bold : Fonts.Regular);
            }
        }

        protected override void Bind()
        {
            var set = this.CreateBindingSet<CareCostCompensationHelperItem, CareCostCompensationHelper>();

            set.Bind(_text)
               .For(nameof(TextView.Text))
               .To(x => x.Title);

            // The right-hand label shows the item's Id rather than a separate value field.
            set.Bind(_value)
               .For(nameof(TextView.Text))
               .To(x => x.Id);

            set.Bind(this).For(nameof(IsPrimary)).To(x => x.IsPrimary);
            set.Bind(this).For(nameof(IsBold)).To(x => x.IsBold);

            set.Apply();
        }

        public override void Update(CareCostCompensationHelper data, int position, int total)
        {
            // The GetType comparison matches only items whose runtime type is exactly
            // CompensationInformation, not subclasses; with no parent list or adapter the chain
            // yields null.
            var compensation = ParentRecyclerView
                               ?.Adapter
                               ?.ItemsSource
                               .ConvertToIListItems()
                               .FirstOrDefault(i => i.GetType() == typeof(CompensationInformation));

            var compensationIndex = compensation == null
                                        ? -1
                                        : ParentRecyclerView
                                          ?.Adapter
                                          ?.ItemsSource
                                          .GetPosition(compensation) ?? -1;

            // && binds tighter than ||, so the test means last row or the row right before the
            // compensation entry; with total 6 and the entry at index 4, positions 3 and 5 get
            // bottom padding.
            if (position == total - 1 || compensationIndex != -1 && position == compensationIndex - 1)
            {
                // Other positions get the constructor's padding back when the view is reused.
                _itemView.SetPadding(Dimensions.Padding, 0, Dimensions.Padding, Dimensions.Padding);
                _holder.SetPadding(Dimensions.Padding * 2, 0, Dimensions.Padding, Dimensions.Padding);
            }
            else
            {
                _itemView.SetPadding(Dimensions.Padding, 0);
                _holder.SetPadding(Dimensions.Padding * 2, 0, Dimensions.Padding, 0);
            }
        }
    }
}
