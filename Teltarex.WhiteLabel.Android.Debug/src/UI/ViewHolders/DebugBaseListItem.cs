/*
 * Draws one row for a BaseListItem. The row is a fixed-height horizontal strip with a stretching
 * title and a right-arrow icon, and a divider sits below it. Only the title is bound to the item.
 */
using Android.Content;
using Android.Widget;
using Android.Views;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Core.BL.List;
using MvvmCross.Binding.BindingContext;

namespace Teltarex.WhiteLabel.Android.Debug.UI.ViewHolders
{
    public class DebugBaseListItem : BaseViewHolder<BaseListItem>
    {
        private Context _context;
        private TextView _text;

        /// <summary>
        /// The cast below requires itemView to be a LinearLayout, and it throws if it is not. A
        /// vertical orientation stacks the row above its divider.
        /// </summary>
        public DebugBaseListItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            _context = itemView.Context;
            ((LinearLayout)itemView).Orientation = Orientation.Vertical;

            var container = ViewBuilder.CreateView<LinearLayout>(_context, ViewBuilder.Match, Dimensions.MenuItemHeight);
            container.Orientation = Orientation.Horizontal;
            container.SetPadding(Dimensions.Padding, 0);
            container.SetGravity(GravityFlags.CenterVertical);
            // A zero width plus the weight of 1 makes the text fill whatever width the arrow
            // leaves, which keeps the arrow at the right edge.
            _text = ViewBuilder.CreateView<TextView>(_context, 0, ViewBuilder.Wrap);
            _text.SetTextColor(Colors.Text.ToColor());
            _text.SetSize(Dimensions.TextSize);
            _text.SetFont(Base.Common.Resources.Fonts.Regular);
            container.AddView(_text);
            _text.SetWeight(1f);
            var arrowImage = ViewBuilder.CreateView<ImageView>(_context, Dimensions.ButtonIconSize);
            arrowImage.SetImageDrawable(Images.IconArrowRight.ToDrawable());
            container.AddView(arrowImage);
            
            itemView.AddView(container);
            // The divider is added after the container so that it appears under each row.
            itemView.AddView(new AppHorizontalDivider(_context));
        }

        /// <summary>
        /// Binds the row's text to the bound item's Title, so the text follows changes to that
        /// item.
        /// </summary>
        protected override void Bind()
        {
            var bindingSet = this.CreateBindingSet<DebugBaseListItem, BaseListItem>();

            bindingSet.Bind(_text).For("Text").To(x => x.Title);

            bindingSet.Apply();
        }
    }
}
