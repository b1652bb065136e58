/*
 * Renders one summary entry as a row on the background color, with a bold title on the left and a
 * bold value on the right, both aligned to the top. Bind fills the title and value texts from the
 * item. It also passes ValueColor through AmountColor, which recolors the value only when a color
 * is given.
 */
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.BL.Helpers;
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
    public class CarePolicySummaryHelperItem : BaseViewHolder<CarePolicySummaryHelper>
    {
        readonly Context _context;
        readonly TextView _title;
        readonly TextView _amount;

        public CarePolicySummaryHelperItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView,
            context)
        {
            _context = itemView.Context;

            (itemView as LinearLayout)!.Orientation = Orientation.Vertical;
            // The height wraps the content, so a title running over several lines makes the row
            // taller. Top gravity keeps the value level with the title's first line.
            var itemContainer = ViewBuilder.CreateView<LinearLayout>(_context, ViewBuilder.Match, ViewBuilder.Wrap);
            itemContainer.Orientation = Orientation.Horizontal;
            itemContainer.SetGravity(GravityFlags.Top | GravityFlags.Left);
            // The padding is 32dp on the left and right and 16dp at the top and bottom.
            itemContainer.SetPadding(32.DpToPx(), 16.DpToPx());
            itemContainer.SetBackgroundColor(Colors.Background.ToColor());

            // A zero width with the weight of 1 set below lets the title wrap within the space the
            // value leaves. Its 16dp right padding keeps the two texts apart.
            _title = ViewBuilder.CreateView<TextView>(_context, 0, ViewBuilder.Wrap);
            _title.SetFont(Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Bold);
            _title.SetSize(Dimensions.TextSize);
            _title.SetTextColor(Colors.Text.ToColor());
            _title.Gravity = GravityFlags.Top | GravityFlags.Left;
            _title.SetPaddingRight(16.DpToPx());

            _amount = ViewBuilder.CreateView<TextView>(_context, ViewBuilder.Wrap, ViewBuilder.Wrap);
            _amount.SetFont(Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Bold);
            _amount.SetSize(Dimensions.TextSize);
            _amount.SetTextColor(Colors.Text.ToColor());
            _amount.Gravity = GravityFlags.Top | GravityFlags.Right;

            itemContainer.AddView(_title);
            itemContainer.AddView(_amount);

            _title.SetWeight(1);

            itemView.AddView(itemContainer);
        }

        protected override void Bind()
        {
            var bindingSet = this.CreateBindingSet<CarePolicySummaryHelperItem, CarePolicySummaryHelper>();
            bindingSet.Bind(_title).For(nameof(TextView.Text)).To(x => x.Title);
            bindingSet.Bind(_amount).For(nameof(TextView.Text)).To(x => x.Value);
            bindingSet.Bind(this).For(nameof(AmountColor)).To(x => x.ValueColor);
            bindingSet.Apply();
        }

        public ZaldeniaColor AmountColor
        {
            set
            {
                // A null color leaves the value in the color it last had, which starts as the
                // default text color. A recycled holder can therefore keep the previous item's
                // value color.
                if (value != null)
                {
                    _amount.SetTextColor(value.ToColor());
                }
            }
        }

        public override void Update(CarePolicySummaryHelper data, int position, int total)
        {
            var layoutParameters = _amount.LayoutParameters;
            _amount.LayoutParameters = layoutParameters;
        }
    }
}
