/*
 * Builds one indented compensation sub-row: a vertical outer row with side padding holds a white
 * horizontal block, where the title stretches across and the amount sits on the right. Bind links
 * the title and amount text to the item's Title and Id, and sends IsPrimary and IsBold to
 * write-only setters that restyle only the amount. It overrides no Update, so unlike the parent
 * lines it adds no bottom padding based on the row's position.
 */
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Core.BL.Helpers.Costs;
using Teltarex.WhiteLabel.Core.UI;
using Android.Content;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Fonts = Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts;

namespace Teltarex.WhiteLabel.Android.Base.UI.ViewHolders.CareCost
{
    /// <summary>
    /// Indented sub-line under a compensation line, laid out like CareCostCompensationHelperItem
    /// with extra left padding on the title.
    /// </summary>
    public class CareCostCompensationSubHelperItem : BaseViewHolder<CareCostCompensationSubHelper>
    {
        private Context _context;

        private LinearLayout _holder;
        private TextView _text;
        private TextView _value;

        public CareCostCompensationSubHelperItem(ViewGroup itemView, IMvxAndroidBindingContext context)
            : base(itemView, context)
        {
            _context = itemView.Context;

            ((LinearLayout)itemView).Orientation = Orientation.Vertical;

            itemView.SetPadding(Dimensions.Padding, 0);

            _holder = ViewBuilder.CreateView<LinearLayout>(_context, ViewBuilder.Match, ViewBuilder.Wrap);
            _holder.Orientation = Orientation.Horizontal;
            _holder.SetBackgroundColor(Colors.White.ToColor());
            // The left padding is twice the right one. With the title's own left padding added,
            // the title starts three padding steps in from the block edge; with Padding at 8 px
            // that is 16 + 8 = 24 px.
            _holder.SetPadding(Dimensions.Padding * 2, 0, Dimensions.Padding, 0);

            // A zero width plus the weight set after AddView lets the title fill whatever width
            // the amount leaves.
            _text = ViewBuilder.CreateView<TextView>(_context, 0, ViewBuilder.Wrap);
            // The extra left padding on the title sets the sub-line in from its parent line.
            _text.SetPaddingLeft(Dimensions.Padding);
            _text.SetSize(Dimensions.TextSize);
            _text.SetTextColor(Colors.Text.ToColor());
            _text.SetFont(Fonts.Regular);
            _holder.AddView(_text);
            _text.SetWeight(1);

            _value = ViewBuilder.CreateView<TextView>(_context, ViewBuilder.Wrap, ViewBuilder.Wrap);
            _value.SetSize(Dimensions.TextSize);
            _value.SetTextColor(Colors.Text.ToColor());
            _value.SetFont(Fonts.Regular);
            _holder.AddView(_value);

            itemView.AddView(_holder);
        }

        /// <summary>
        /// Primary amounts use the PrimaryDark colour here, where the parent lines use the
        /// total-price colour.
        /// </summary>
        public bool IsPrimary
        {
            set
            {
                _value.SetTextColor(value
                                        ? Colors.PrimaryDark.ToColor()
                                        : Colors.Text.ToColor());
            }
        }

        public bool IsBold
        {
            // Runs whenever the bound IsBold value arrives, switching the amount between bold and
            // regular.
            set
            {
                _value.SetFont(value ? Fonts.Bold : Fonts.Regular);
            }
        }

        protected override void Bind()
        {
            var set = this.CreateBindingSet<CareCostCompensationSubHelperItem, CareCostCompensationSubHelper>();

            set.Bind(_text)
               .For(nameof(TextView.Text))
               .To(x => x.Title);

            set.Bind(_value)
               .For(nameof(TextView.Text))
               .To(x => x.Id);

            // These target the holder itself, so each bound value goes through the setters above,
            // which need _value already built by the constructor.
            set.Bind(this).For(nameof(IsPrimary)).To(x => x.IsPrimary);
            set.Bind(this).For(nameof(IsBold)).To(x => x.IsBold);

            set.Apply();
        }
    }
}
