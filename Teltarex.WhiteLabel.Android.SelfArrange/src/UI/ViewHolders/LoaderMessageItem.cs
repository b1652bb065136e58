/*
 * Draws the busy row as a single full-width LoaderItemView, padded on the left and right, with
 * title, subtitle and the bot flag bound from the LoaderMessage; unlike the bot loader row it has
 * no photo or animation.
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
    /// Busy row in the chat (a spinner with title and subtitle) while a flow step is working.
    /// </summary>
    public class LoaderMessageItem : AppPaddingViewHolder<LoaderMessage>
    {
        private readonly LoaderItemView _loader;

        public LoaderMessageItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            // Horizontal padding only, so rows stack without vertical gaps.
            itemView.SetPadding(Dimensions.Padding, 0);
            (itemView as LinearLayout).Orientation = Orientation.Vertical;

            _loader = ViewBuilder.CreateView<LoaderItemView>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            itemView.AddView(_loader);
        }

        protected override void Bind()
        {
            var set = this.CreateBindingSet<LoaderMessageItem, LoaderMessage>();
            set.Bind(_loader).For(v => v.Title).To(x => x.Title);
            set.Bind(_loader).For(v => v.Subtitle).To(x => x.SubTitle);
            // The bot flag lets the loader view style itself for bot messages as opposed to other
            // messages.
            set.Bind(_loader).For(v => v.IsChatBot).To(x => x.IsChatBotMessage);
            set.Apply();
        }
    }
}
