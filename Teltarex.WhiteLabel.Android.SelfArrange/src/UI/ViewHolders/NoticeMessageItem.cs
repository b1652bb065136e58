/*
 * Draws a notice row as one full-width NoticeItemView inside horizontal padding. Every visual
 * property is bound straight from the NoticeMessage (texts, colours, icon and the bot flag), so
 * the row keeps no state of its own and, when reused, changes only through these bindings.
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
    /// Coloured notice in the chat (info, success, warning, error) with its icon, title and
    /// subtitle, shown in a NoticeItemView.
    /// </summary>
    public class NoticeMessageItem : AppPaddingViewHolder<NoticeMessage>
    {
        private readonly NoticeItemView _notice;

        public NoticeMessageItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            // Horizontal padding only; the notice view fills the width in between.
            itemView.SetPadding(Dimensions.Padding, 0);
            (itemView as LinearLayout).Orientation = Orientation.Vertical;

            _notice = ViewBuilder.CreateView<NoticeItemView>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            itemView.AddView(_notice);
        }

        protected override void Bind()
        {
            var set = this.CreateBindingSet<NoticeMessageItem, NoticeMessage>();
            set.Bind(_notice).For(v => v.Title).To(x => x.Title);
            set.Bind(_notice).For(v => v.Subtitle).To(x => x.SubTitle);
            set.Bind(_notice).For(v => v.BackgroundColor).To(x => x.BackgroundColor);
            set.Bind(_notice).For(v => v.TextColor).To(x => x.TextColor);
            // The icon comes from the message, so each kind of notice brings its own icon.
            set.Bind(_notice).For(v => v.Icon).To(x => x.Icon);
            set.Bind(_notice).For(v => v.IsChatBot).To(x => x.IsChatBotMessage);
            set.Apply();
        }
    }
}
