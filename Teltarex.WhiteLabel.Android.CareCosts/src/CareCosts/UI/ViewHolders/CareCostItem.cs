/*
 * Builds one care-cost list row in code and binds it to a CareCostLine. The constructor stacks a
 * 64 dp horizontal row above a divider inside the vertical item view. The row holds a one-line
 * title that stretches to fill the space, the amount, and a right arrow. The text comes from the
 * binding set created in Bind, so the title follows Title and the amount follows DisplayAmount
 * when the bound line changes.
 */
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.BL.Api.Costs;
using Teltarex.WhiteLabel.Core.UI;

using Android.Views;
using Android.Widget;

using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;

using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.WeakSubscription;

using Context = Android.Content.Context;
using InputTypes = Android.Text.InputTypes;
using TextUtils = Android.Text.TextUtils;
using View = Android.Views.View;
using ViewGroup = Android.Views.ViewGroup;

namespace Teltarex.WhiteLabel.Android.CareCosts.UI.ViewHolders
{
    public class CareCostItem : BaseViewHolder<CareCostLine>
    {
        // ************************************ private fields

        private readonly LinearLayout _holder;

        private readonly TextView _title;
        private readonly TextView _amount;
        private readonly ImageView _arrow;
        private View _divider;

        // ************************************ constructor

        public CareCostItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            var mycontext = itemView.Context;

            ((LinearLayout)itemView).Orientation = Orientation.Vertical;

            // row internals

            _holder = ViewBuilder.CreateView<LinearLayout>(mycontext, ViewBuilder.Match, ViewExtensions.DpToPx(64));
            _holder.SetGravity(GravityFlags.CenterVertical | GravityFlags.Left);
            _holder.SetPadding(Dimensions.Padding, 0); // Only horizontal padding
            itemView.AddView(_holder);

            // A width of 0 with weight 1 gives the title whatever width the amount and the arrow
            // leave in the horizontal row. Because the title is limited to one line and ellipsized
            // at the end, a long title is cut off with an ellipsis rather than pushing the amount
            // out of view.
            _title = ViewBuilder.CreateView<TextView>(mycontext, 0, ViewBuilder.Wrap);
            _title.SetTextColor(Colors.Text.ToColor());
            _title.SetMaxLines(1);
            _title.SetFont(Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Bold);
            _title.Ellipsize = TextUtils.TruncateAt.End;
            _title.SetMarginRight(Dimensions.Padding);
            _title.SetSize(Dimensions.TextSize);
            _holder.AddView(_title);
            _title.SetWeight(1);

            _amount = ViewBuilder.CreateView<TextView>(mycontext, ViewBuilder.Wrap, ViewBuilder.Wrap);
            _amount.SetFont(Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Regular);
            _amount.SetSize(Dimensions.TextSize);
            _amount.SetTextColor(Colors.Text.ToColor());
            _amount.Gravity = GravityFlags.CenterVertical | GravityFlags.Right;
            _holder.AddView(_amount);

            _arrow = ViewBuilder.CreateView<ImageView>(mycontext, Dimensions.ButtonIconSize);
            _arrow.SetImageDrawable(Images.IconArrowRight.ToDrawable());
            _holder.AddView(_arrow);
            _arrow.SetMarginLeft(ViewExtensions.DpToPx(20));

            // The divider is added to the item view after the row, so it is drawn under the row.
            _divider = ViewBuilder.CreateView<AppHorizontalDivider>(mycontext, ViewBuilder.Match, Dimensions.DividerHeight);
            itemView.AddView(_divider);
        }

        // ************************************ public methods

        public override void Update(CareCostLine data, int position, int total)
        {
            // Update layout parameters
            var oldLayoutParams = _amount.LayoutParameters;
            _amount.LayoutParameters = oldLayoutParams;
        }

        // ************************************ protected methods

        protected override void Bind()
        {
            var bindings = this.CreateBindingSet<CareCostItem, CareCostLine>();

            bindings.Bind(_title).For("Text").To(x => x.Title);
            bindings.Bind(_amount).For("Text").To(x => x.DisplayAmount);

            // Neither view follows the data context until Apply runs.
            bindings.Apply();
        }
    }
}
