/*
 * Lays out one list row for a DebugUserInfo. The row is a vertical container holding a
 * fixed-height horizontal strip with a title and a right arrow, plus a full-width divider
 * underneath. The constructor builds these views once per holder. Bind then connects only the
 * title text to UserName.
 */
using Android.Content;
using Android.Text;
using Android.Views;
using Android.Widget;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Debug.BL;

namespace Teltarex.WhiteLabel.Android.Debug.UI.ViewHolders
{
    public class DebugViewHolder : BaseViewHolder<DebugUserInfo>
    {
        private readonly LinearLayout _holder;
        private readonly TextView _title;
        private readonly ImageView _arrow;
        private readonly View _divider;

        public DebugViewHolder(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            var ctx = itemView.Context;
            ((LinearLayout) itemView).Orientation = Orientation.Vertical;

            _holder = ViewBuilder.CreateView<LinearLayout>(ctx, ViewBuilder.Match, Dimensions.MenuItemHeight);
            _holder.SetGravity(GravityFlags.Left | GravityFlags.CenterVertical);
            _holder.SetPadding(Dimensions.Padding, 0);
            itemView.AddView(_holder);

            // Width 0 with weight 1 makes the title fill the space left of the arrow. Long names
            // stay on one line and are cut off with an ellipsis at the end.
            _title = ViewBuilder.CreateView<TextView>(ctx, 0, ViewBuilder.Match);
            _title.SetTextColor(Colors.Text.ToColor());
            _title.SetMaxLines(1);
            _title.SetFont(Base.Common.Resources.Fonts.Regular);
            _title.Ellipsize = global::Android.Text.TextUtils.TruncateAt.End;
            // The right margin keeps the ellipsized text from touching the arrow.
            _title.SetMarginRight(Dimensions.Padding);
            _title.SetSize(Dimensions.TextSize);
            _title.Gravity = GravityFlags.Left | GravityFlags.CenterVertical;
            _holder.AddView(_title);
            _title.SetWeight(1);

            // A single size is passed for the arrow icon.
            _arrow = ViewBuilder.CreateView<ImageView>(ctx, Dimensions.ButtonIconSize);
            _arrow.SetImageDrawable(Images.IconArrowRight.ToDrawable());
            _holder.AddView(_arrow);

            _divider = ViewBuilder.CreateView<AppHorizontalDivider>(ctx, ViewBuilder.Match, Dimensions.DividerHeight);
            itemView.AddView(_divider);
        }

        protected override void Bind()
        {
            // When the row's bound item changes, the title follows that item's UserName.
            var set = this.CreateBindingSet<DebugViewHolder, DebugUserInfo>();
            set.Bind(_title).For("Text").To(x => x.UserName);
            set.Apply();
        }
    }
}
