/*
 * Shows a message as a link. The base item is marked with SetUrl at construction, and the last
 * message passed to Update is kept so that a tap runs that message's Command.
 */
using System;
using Android.Views;
using Teltarex.WhiteLabel.Core.BL.Messages;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace Teltarex.WhiteLabel.Android.SelfArrange.UI.ViewHolders
{
    public class UrlMessageItem : BaseMessageItem<UrlMessage>
    {
        private UrlMessage _urlMessage;

        public UrlMessageItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            _item.SetUrl();
            _item.Click -= OnClick;
            _item.Click += OnClick;
        }

        public override void Update(UrlMessage data, int position, int total)
        {
            base.Update(data, position, total);
            // Stored after the base update so OnClick acts on the message now shown, not on one
            // from an earlier use of this holder.
            _urlMessage = data;
        }

        private void OnClick(object sender, EventArgs e)
        {
            _urlMessage.Command?.Execute();
        }
    }
}
