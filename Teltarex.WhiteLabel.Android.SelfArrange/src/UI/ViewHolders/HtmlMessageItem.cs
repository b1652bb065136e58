using Android.Views;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Teltarex.WhiteLabel.Core.BL.Messages;

namespace Teltarex.WhiteLabel.Android.SelfArrange.UI.ViewHolders
{
    /// <summary>
    /// Chat message whose body is HTML: the bubble switches to its web view for the generated
    /// chat HTML instead of the raw text.
    /// </summary>
    public class HtmlMessageItem : BaseMessageItem<HtmlMessage>
    {
        public HtmlMessageItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
        }

        protected override void Bind()
        {
            base.Bind();

            var set = this.CreateBindingSet<HtmlMessageItem, HtmlMessage>();
            set.Bind(_item).For(nameof(ChatItemView.Html)).To(x => x.DisplayHtml);
            set.Apply();
        }
    }
}
