/*
 * Builds a list row for any BaseListItem, showing its Title in bold over its Id in regular text
 * inside a 64-high white block followed by a divider. The constructor creates the views once. Bind
 * connects both text views to the item through an MvvmCross binding set.
 */
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.UI;
using Android.Content;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using Zaldenia.Core.BL.List;
using MvvmCross.Binding.BindingContext;
using JavaObject = Java.Lang.Object;

namespace Teltarex.WhiteLabel.Android.Common.UI.ViewHolders.ListItems
{
    public class DebugInfoItem : BaseViewHolder<BaseListItem>
    {
        private TextView _title;
        private TextView _value;

        public DebugInfoItem(ViewGroup itemView, MvvmCross.Platforms.Android.Binding.BindingContext.IMvxAndroidBindingContext context) : base(itemView, context)
        {
            // The row container is cast to LinearLayout, so a container of any other type throws
            // InvalidCastException.
            var context1 = itemView.Context;
            ((LinearLayout)itemView).Orientation = Orientation.Vertical;

            // A fixed height of 64 through DpToPx, with vertical centring, keeps both lines in the
            // middle of the row.
            var layout = ViewBuilder.CreateView<LinearLayout>(context1, ViewBuilder.Match, 64.DpToPx());
            layout.SetGravity(GravityFlags.CenterVertical);
            layout.SetPadding(Dimensions.Padding, 0);
            layout.SetBackgroundColor(Colors.White.ToColor());
            layout.Orientation = Orientation.Vertical;

            _title = ViewBuilder.CreateView<TextView>(context1, ViewBuilder.Match, ViewBuilder.Wrap);
            TextUtils.SetFont(_title, Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Bold);
            _title.SetTextColor(Colors.Text.ToColor());
            TextUtils.SetSize(_title, (float)Dimensions.TextSize);
            // Both lines are capped at one line with no ellipsis set, so longer text is cut off
            // instead of ending in dots.
            _title.SetMaxLines(1);

            _value = ViewBuilder.CreateView<TextView>(context1, ViewBuilder.Match, ViewBuilder.Wrap);
            TextUtils.SetFont(_value, Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Regular);
            _value.SetTextColor(Colors.Text.ToColor());
            TextUtils.SetSize(_value, (float)Dimensions.TextSize);
            _value.SetMaxLines(1);

            layout.AddView(_title);
            layout.AddView(_value);

            // The divider is added after the layout, so it sits beneath the text block.
            var divider = ViewBuilder.CreateView<AppHorizontalDivider>(context1, ViewBuilder.Match, ViewBuilder.Wrap);

            itemView.AddView(layout);
            itemView.AddView(divider);
        }

        protected override void Bind()
        {
            var set = this.CreateBindingSet<DebugInfoItem, BaseListItem>();
            set.Bind(_title).For("Text").To(x => x.Title);
            // The second line shows the item's Id, bound by string property name like the title.
            set.Bind(_value).For("Text").To(x => x.Id);
            set.Apply();
        }
    }
}
