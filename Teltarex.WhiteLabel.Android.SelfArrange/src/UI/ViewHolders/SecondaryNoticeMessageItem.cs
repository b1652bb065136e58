/*
 * Draws a secondary notice row as one full-width ChatNoticeItemView inside horizontal padding.
 * Title, HTML body, indicator colour and bot flag are bound from the SecondaryNoticeMessage; the
 * body uses the message's display HTML and not a plain text.
 */
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Core.BL.Messages;
using Zaldenia.Android.UI;

namespace Teltarex.WhiteLabel.Android.SelfArrange.UI.ViewHolders
{
    /// <summary>
    /// Secondary notice in the chat: a card with a coloured indicator bar, optional title and an
    /// HTML body, shown in a ChatNoticeItemView.
    /// </summary>
    public class SecondaryNoticeMessageItem : AppPaddingViewHolder<SecondaryNoticeMessage>
    {
        private readonly ChatNoticeItemView _notice;

        public SecondaryNoticeMessageItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            // Horizontal padding only, matching the other notice and loader rows.
            itemView.SetPadding(Dimensions.Padding, 0);
            (itemView as LinearLayout).Orientation = Orientation.Vertical;

            _notice = ViewBuilder.CreateView<ChatNoticeItemView>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            itemView.AddView(_notice);
        }

        protected override void Bind()
        {
            var set = this.CreateBindingSet<SecondaryNoticeMessageItem, SecondaryNoticeMessage>();
            set.Bind(_notice).For(v => v.Title).To(x => x.Title);
            set.Bind(_notice).For(v => v.Body).To(x => x.DisplayHtml);
            // Color is bound by name, and it sets the notice's indicator colour.
            set.Bind(_notice).For(nameof(ChatNoticeItemView.Color)).To(x => x.Color);
            set.Bind(_notice).For(v => v.IsChatBot).To(x => x.IsChatBotMessage);
            set.Apply();
        }
    }
}
