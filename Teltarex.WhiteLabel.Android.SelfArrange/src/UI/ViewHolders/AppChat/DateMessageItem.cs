/*
 * Renders a date separator row in the chat list: a full-width, horizontally centered gray label
 * built once in the constructor. Bind ties the label's text to the bound DateMessage's Title.
 */
using Android.Widget;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Core.BL.Messages.Chat;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Base;
using Android.Views;
using Android.Graphics;

namespace Teltarex.WhiteLabel.Android.SelfArrange.UI.ViewHolders.AppChat
{
    public class DateMessageItem : AppPaddingViewHolder<DateMessage>
    {
        private TextView _date;

        public DateMessageItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            _date = ViewBuilder.CreateView<TextView>(itemView.Context, ViewBuilder.Match, ViewBuilder.Wrap);
            _date.SetPadding(0, Dimensions.Padding);
            _date.SetFont(Base.Common.Resources.Fonts.Regular);
            _date.SetSize(Dimensions.TextSize);
            _date.SetTextColor(Colors.Gray.ToColor());
            _date.Gravity = GravityFlags.CenterHorizontal;
            itemView.AddView(_date);
        }

        protected override void Bind()
        {
            var set = this.CreateBindingSet<DateMessageItem, DateMessage>();
            // Binding by the property name "Text" updates the label whenever Title changes on the
            // bound item, including after the holder is reused for another date.
            set.Bind(_date).For("Text").To(x => x.Title);
            set.Apply();
        }
    }
}
