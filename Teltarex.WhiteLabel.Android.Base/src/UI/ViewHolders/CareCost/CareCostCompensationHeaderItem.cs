/*
 * Shows a CareCostCompensationHeader as a single bold title line on a white background, built in
 * the constructor and bound to the header's Title in Bind. The class does not override Update, so
 * the row looks the same at every position in the list.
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
    public class CareCostCompensationHeaderItem : BaseViewHolder<CareCostCompensationHeader>
    {
        private Context _context;

        private TextView _text;

        /// <summary>
        /// As with the other holders, the container must be a LinearLayout or the cast below throws
        /// InvalidCastException.
        /// </summary>
        public CareCostCompensationHeaderItem(ViewGroup itemView, IMvxAndroidBindingContext context)
            : base(itemView, context)
        {
            _context = itemView.Context;

            ((LinearLayout)itemView).Orientation = Orientation.Vertical;

            itemView.SetPadding(Dimensions.Padding, 0);

            _text = ViewBuilder.CreateView<TextView>(_context, ViewBuilder.Match, ViewBuilder.Wrap);
            _text.SetBackgroundColor(Colors.White.ToColor());
            _text.SetSize(Dimensions.ValueSize);
            _text.SetTextColor(Colors.Text.ToColor());
            _text.SetFont(Fonts.Bold);
            // Left, top and right get the standard padding but the bottom gets zero, so the next
            // row starts directly beneath the title text.
            _text.SetPadding(Dimensions.Padding, Dimensions.Padding, Dimensions.Padding, 0);
            itemView.AddView(_text);
        }

        protected override void Bind()
        {
            var set = this.CreateBindingSet<CareCostCompensationHeaderItem, CareCostCompensationHeader>();

            set.Bind(_text)
               .For(nameof(TextView.Text))
               .To(x => x.Title);

            set.Apply();
        }
    }
}
