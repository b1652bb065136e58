/*
 * Draws one message-list row for a StartedTypingMessage: a 32dp icon followed by grey text. The
 * constructor builds a horizontal row inside the holder's padded item view. Bind links the text to
 * the message's Text and the icon to its ProfilePicture through the write-only Icon property.
 */
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.SelfArrange.UI.ViewHolders;
using Teltarex.WhiteLabel.Core.BL.Messages;
using Teltarex.WhiteLabel.Core.UI;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using Zaldenia.Core.UI;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Binding.BindingContext;

namespace Teltarex.WhiteLabel.Android.AppChat.UI.Elements
{
    public class StartedTypingMessageItem : AppPaddingViewHolder<StartedTypingMessage>
    {
        ImageView _icon;
        TextView _title;

        public StartedTypingMessageItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            // Adds horizontal padding only, leaving vertical spacing to the padding view holder.
            itemView.SetPadding(Dimensions.Padding, 0);

            LinearLayout row = ViewBuilder.CreateView<LinearLayout>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            row.Orientation = Orientation.Horizontal;
            row.SetGravity(GravityFlags.CenterVertical);

            _icon = ViewBuilder.CreateView<ImageView>(Context, 32.DpToPx(), 32.DpToPx());
            _icon.SetMarginRight(Dimensions.Padding / 2);

            // A width of 0 combined with a weight of 1 makes the title take all the width the icon
            // leaves free.
            _title = ViewBuilder.CreateView<TextView>(Context, 0, ViewBuilder.Wrap);
            _title.SetFont(Base.Common.Resources.Fonts.Regular);
            _title.SetSize(Constants.ParagraphS);
            _title.SetTextColor(Colors.Gray.ToColor());

            row.AddView(_icon);
            row.AddView(_title);
            // The weight is set after the title is added to the row, once it holds the row's
            // layout parameters.
            _title.SetWeight(1);

            itemView.AddView(row);
        }

        protected override void Bind()
        {
            var set = this.CreateBindingSet<StartedTypingMessageItem, StartedTypingMessage>();
            set.Bind(_title).For(t => t.Text).To(x => x.Text);
            set.Bind(this).For(nameof(Icon)).To(x => x.ProfilePicture);
            set.Apply();
        }

        /// <summary>
        /// A null value clears the image view, so a message with no picture leaves no stale icon
        /// from a reused row.
        /// </summary>
        public ZaldeniaImage Icon
        {
            set => _icon.SetImageDrawable(value == null ? null : value.ToDrawable());
        }
    }
}
