using Android.Views;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Teltarex.WhiteLabel.Core.BL.Messages;

namespace Teltarex.WhiteLabel.Android.SelfArrange.UI.ViewHolders
{
    /// <summary>
    /// Plain chat text message: the bubble, header and footer all come from BaseMessageItem.
    /// </summary>
    public class MessageItem : BaseMessageItem<Message>
    {
        public MessageItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
        }
    }
}
