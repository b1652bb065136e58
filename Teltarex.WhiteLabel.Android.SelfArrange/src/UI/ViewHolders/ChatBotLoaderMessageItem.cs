/*
 * Shows the bot-is-typing row: a 32dp photo and a 32dp Lottie animation share the slot left of a
 * LoaderItemView, and at most one of them is visible at a time. The two bound flags store their
 * values and call UpdateProfilePicture, which decides visibility from both; AnimateProfilePicture
 * also starts or stops the animation. Update sets the photo from the message every time the row is
 * reused.
 */
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Core.BL.Messages;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Core.UI;
using Zaldenia.Lottie;

namespace Teltarex.WhiteLabel.Android.SelfArrange.UI.ViewHolders
{
    /// <summary>
    /// The chat bot is typing: the bot's picture, or its animation while it animates, next to a
    /// loader bubble.
    /// </summary>
    public class ChatBotLoaderMessageItem : AppPaddingViewHolder<ChatBotLoaderMessage>
    {
        private readonly ImageView _photo;
        private readonly LottieView _animatedIcon;
        private readonly LoaderItemView _loader;
        private bool _showProfilePicture;
        private bool _animateProfilePicture;

        public ChatBotLoaderMessageItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            // Padding is 4dp less than the standard because the photo and the animation each carry
            // a 4dp margin, so their edges line up with the standard padding.
            itemView.SetPadding(Dimensions.Padding - 4.DpToPx(), 0);
            var layout = itemView as LinearLayout;
            layout.Orientation = Orientation.Horizontal;
            layout.SetGravity(GravityFlags.CenterVertical | GravityFlags.Left);

            // Hidden until ShowProfilePicture turns it on.
            _photo = ViewBuilder.CreateView<ImageView>(Context, 32.DpToPx());
            _photo.SetMargins(4.DpToPx());
            _photo.Visibility = ViewStates.Gone;
            itemView.AddView(_photo);
            _photo.SetMarginRight(Dimensions.Padding / 2);

            _animatedIcon = ViewBuilder.CreateView<LottieView>(Context, 32.DpToPx());
            // With auto-play off, the animation only runs when AnimateProfilePicture turns true.
            _animatedIcon.AutoPlay = false;
            _animatedIcon.Visibility = ViewStates.Gone;
            itemView.AddView(_animatedIcon);
            _animatedIcon.SetMargins(4.DpToPx());
            _animatedIcon.SetMarginRight(Dimensions.Padding / 2);

            _loader = ViewBuilder.CreateView<LoaderItemView>(Context, ViewBuilder.Wrap, ViewBuilder.Wrap);
            itemView.AddView(_loader);
        }

        protected override void Bind()
        {
            var set = this.CreateBindingSet<ChatBotLoaderMessageItem, ChatBotLoaderMessage>();
            set.Bind(_loader).For(v => v.Title).To(x => x.Title);
            set.Bind(_loader).For(v => v.Subtitle).To(x => x.SubTitle);
            set.Bind(_loader).For(v => v.IsChatBot).To(x => x.IsChatBotMessage);
            set.Bind(this).For(nameof(ShowProfilePicture)).To(x => x.ShowProfilePicture);
            set.Bind(this).For(nameof(AnimateProfilePicture)).To(x => x.AnimateProfilePicture);
            set.Apply();
        }

        public override void Update(ChatBotLoaderMessage data, int position, int total)
        {
            base.Update(data, position, total);
            // A null message or a message without a picture clears the photo, so a reused row does
            // not show the previous bot's picture.
            _photo.SetImageDrawable(data?.ProfilePicture?.ToDrawable());
        }

        public bool ShowProfilePicture
        {
            set
            {
                // No equality check here: setting the same value again only recomputes visibility.
                _showProfilePicture = value;
                UpdateProfilePicture();
            }
        }

        public bool AnimateProfilePicture
        {
            set
            {
                // The same value returns early, so a repeated true does not reload or restart the
                // animation.
                if (_animateProfilePicture == value)
                    return;

                _animateProfilePicture = value;
                UpdateProfilePicture();
                if (value)
                {
                    // The animation is loaded each time animating turns on, then played; turning
                    // it off stops it.
                    _animatedIcon.SetAnimationNamed("chatbot_animated");
                    _animatedIcon.Play(0, 116, true);
                }
                else
                {
                    _animatedIcon.Stop();
                }
            }
        }

        private void UpdateProfilePicture()
        {
            // The animation takes precedence; the photo and the animation never show together.
            _animatedIcon.Visibility = _animateProfilePicture ? ViewStates.Visible : ViewStates.Gone;
            // Show true and animate true shows only the animation; show true and animate false
            // shows the photo; show false hides both unless animating.
            _photo.Visibility = _showProfilePicture && !_animateProfilePicture ? ViewStates.Visible : ViewStates.Gone;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            // The Lottie view is disposed after the base holder.
            _animatedIcon?.Dispose();
        }
    }
}
