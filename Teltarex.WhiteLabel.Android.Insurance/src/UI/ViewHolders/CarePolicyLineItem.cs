/*
 * Renders one policy line as a fixed-height row with two stacked texts on the left, an amount on
 * the right and an optional divider underneath. The constructor builds the views once per holder.
 * Bind connects them to the item, including AmountColor, which recolors the amount, and
 * ShowBorder, which shows or hides the divider through a visibility converter. The wiring is
 * crossed: the small regular text on top shows Title, while the bold text below it shows
 * DisplaySubTitle.
 */
using System;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.UI;
using Android.Content;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.Base.Mvx.Converters;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using Zaldenia.Core.UI;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace Teltarex.WhiteLabel.Android.Insurance.UI.ViewHolders
{
    public class CarePolicyLineItem : BaseViewHolder<CarePolicyLine>
    {
        readonly Context _context;
        readonly TextView _title;
        readonly TextView _subTitle;
        readonly TextView _amount;
        readonly AppHorizontalDivider _divider;

        public CarePolicyLineItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            _context = itemView.Context;

            (itemView as LinearLayout)!.Orientation = Orientation.Vertical;
            // Each row is 62dp tall, with 32dp of horizontal padding and none vertically, so the
            // row height does not grow with its text.
            var itemContainer = ViewBuilder.CreateView<LinearLayout>(_context, ViewBuilder.Match, 62.DpToPx());
            itemContainer.Orientation = Orientation.Horizontal;
            itemContainer.SetGravity(GravityFlags.CenterVertical);
            itemContainer.SetPadding(32.DpToPx(), 0);

            // A zero width with the weight of 1 set after the views are added gives this text
            // column all the space that the wrap-content amount leaves.
            var textContainer = ViewBuilder.CreateView<LinearLayout>(_context, 0, ViewBuilder.Wrap);
            textContainer.Orientation = Orientation.Vertical;

            _subTitle = ViewBuilder.CreateView<TextView>(_context, ViewBuilder.Match, ViewBuilder.Wrap);
            _subTitle.SetFont(Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Regular);
            _subTitle.SetSize(Dimensions.TabTitleSize);
            _subTitle.SetTextColor(Colors.Text.ToColor());

            _title = ViewBuilder.CreateView<TextView>(_context, ViewBuilder.Match, ViewBuilder.Wrap);
            _title.SetFont(Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Bold);
            _title.SetSize(Dimensions.TextSize);
            _title.SetTextColor(Colors.Text.ToColor());

            // The order of these calls sets the stacking, so the subtitle view sits above the
            // title view.
            textContainer.AddView(_subTitle);
            textContainer.AddView(_title);

            _amount = ViewBuilder.CreateView<TextView>(_context, ViewBuilder.Wrap, ViewBuilder.Wrap);
            _amount.SetFont(Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Regular);
            _amount.SetSize(Dimensions.TextSize);
            _amount.SetTextColor(Colors.Text.ToColor());
            _amount.Gravity = GravityFlags.CenterVertical | GravityFlags.Right;

            itemContainer.AddView(textContainer);
            itemContainer.AddView(_amount);

            textContainer.SetWeight(1);

            itemView.AddView(itemContainer);

            _divider = ViewBuilder.CreateView<AppHorizontalDivider>(_context, ViewBuilder.Match,
                Dimensions.DividerHeight);
            // The divider starts hidden until the ShowBorder binding makes it visible. It is inset
            // by the standard padding on both sides.
            _divider.Visibility = ViewStates.Gone;
            _divider.SetMargins(Dimensions.Padding, 0);
            itemView.AddView(_divider);

            _title.Click += ItemView_Click;
        }

        void ItemView_Click(object sender, EventArgs e)
        {
            var location = new int[2];
            _title.GetLocationOnScreen(location);
        }

        protected override void Bind()
        {
            var bindingSet = this.CreateBindingSet<CarePolicyLineItem, CarePolicyLine>();
            bindingSet.Bind(_subTitle).For(nameof(TextView.Text)).To(x => x.Title);
            bindingSet.Bind(_title).For(nameof(TextView.Text)).To(x => x.DisplaySubTitle);
            bindingSet.Bind(_amount).For(nameof(TextView.Text)).To(x => x.DisplayAmount);
            bindingSet.Bind(this).For(nameof(AmountColor)).To(x => x.AmountColor);
            bindingSet.Bind(_divider).For(nameof(View.Visibility)).To(x => x.ShowBorder).WithConversion(new VisibilityConverter());
            bindingSet.Apply();
        }

        public ZaldeniaColor AmountColor
        {
            // A null color falls back to the default text color, so a recycled holder does not
            // keep the amount color of a previous line.
            set => _amount.SetTextColor(value != null ? value.ToColor() : Colors.Text.ToColor());
        }

        public override void Update(CarePolicyLine data, int position, int total)
        {
            var layoutParameters = _amount.LayoutParameters;
            _amount.LayoutParameters = layoutParameters;
        }
    }
}
