/*
 * Provides two view holders for chat rows. BaseChatItem slides its LinearLayout in from the left
 * while fading it in, and delays each row longer the larger its position. BaseMessageItem builds a
 * horizontal row: a hidden left spacer, a weighted column and a hidden right spacer. The column
 * stacks a header (photo, animated icon, user name), the bubble from CreateItem, and a footer with
 * send time and a read mark. Bind ties the message's fields to these views and to the holder's own
 * write-only properties, which toggle the spacers, time alignment and profile picture. Update adds
 * the padding from AppPaddingViewHolder and the profile photo.
 */
using Teltarex.WhiteLabel.Android.Base.Common;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Android.Animation;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.Base.Mvx.Converters;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Teltarex.WhiteLabel.Core.BL.Messages;
using Java.Lang;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Lottie;

namespace Teltarex.WhiteLabel.Android.SelfArrange.UI.ViewHolders
{
    public class BaseChatItem<T> : BaseViewHolder<T>
    {
        /// <summary>
        /// Null unless the item view is a LinearLayout; Update animates it, so this holder needs a
        /// LinearLayout item view.
        /// </summary>
        private readonly LinearLayout _itemView;

        /// <summary>
        /// Base step in milliseconds for both the start delay and the slide duration.
        /// </summary>
        private long DURATION = 500;

        public BaseChatItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            _itemView = itemView as LinearLayout;
        }

        protected override void Bind()
        {
        }
        
        public override void Update(T data, int position, int total)
        {
            SetAnimation(_itemView, position);
        }
        
        /// <summary>
        /// Position -1 marks a refresh, which gets a fixed 500 ms delay and a 1000 ms slide.
        /// Otherwise position is shifted by one so the first row is delayed too: for example,
        /// position 2 waits 3 × 500 = 1500 ms and then slides for 500 ms.
        /// </summary>
        private void SetAnimation(View itemView, int position)
        {
            var isRefresh = position == -1;
            position++;
            // Placing the view 400 px to the left and transparent before starting keeps it hidden
            // during the start delay.
            itemView.TranslationX = -400f;
            itemView.Alpha = 0;
            var animatorSet = new AnimatorSet();
            var animator = ObjectAnimator.OfFloat(itemView, "translationX", -400f, 0f);
            // Given one value, the animator runs alpha from its current value (0 here) to 1. No
            // start delay is set on it, so the fade begins at once even while the slide is still
            // waiting.
            var fadeAnim = ObjectAnimator.OfFloat(itemView, "alpha", 1f);
            ObjectAnimator.OfFloat(itemView, "alpha", 0f).Start();
            animator.StartDelay = isRefresh ? DURATION : position * DURATION;
            animator.SetDuration((isRefresh ? 2 : 1) * DURATION);
            animatorSet.PlayTogether(animator, fadeAnim);
            animatorSet.Start();
        }
    }

    public abstract class BaseMessageItem<T> : AppPaddingViewHolder<T> where T : Message
    {
        protected ImageView _photo;
        protected LottieView _animatedIcon;
        protected TextView _userName;
        protected ChatItemView _item;
        protected LinearLayout _timeHolder;
        protected TextView _time;
        protected ImageView _read;

        private View _spaceLeft;
        private View _spaceRight;
        private bool _showProfilePicture;
        private bool _animateProfilePicture;
        
        /// <summary>
        /// CreateItem is called from this constructor, so an override runs before the subclass's
        /// constructor body and cannot rely on state that body sets up.
        /// </summary>
        protected BaseMessageItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            itemView.SetPadding(Dimensions.Padding - 4.DpToPx(), 0);
            (itemView as LinearLayout).Orientation = Orientation.Horizontal;

            // Zero width plus the weight 1 set after it joins the row lets the column fill
            // whatever space the visible spacer leaves.
            var container = ViewBuilder.CreateView<LinearLayout>(Context, 0, ViewBuilder.Wrap);
            container.Orientation = Orientation.Vertical;

            var header = ViewBuilder.CreateView<LinearLayout>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            header.Orientation = Orientation.Horizontal;
            header.SetGravity(GravityFlags.CenterVertical | GravityFlags.Left);

            _photo = ViewBuilder.CreateView<ImageView>(Context, 32.DpToPx());
            _photo.SetMargins(4.DpToPx());
            _photo.SetMarginRight(Dimensions.Padding / 2);
            header.AddView(_photo);
            // The photo and the animated icon both start hidden; UpdateProfilePicture decides
            // which one, if either, is shown.
            _photo.Visibility = ViewStates.Gone;

            _animatedIcon = ViewBuilder.CreateView<LottieView>(Context, 32.DpToPx());
            _animatedIcon.SetMargins(4.DpToPx());
            _animatedIcon.SetMarginRight(Dimensions.Padding / 2);
            _animatedIcon.AutoPlay = false;
            header.AddView(_animatedIcon);
            _animatedIcon.Visibility = ViewStates.Gone;
            
            _userName = ViewBuilder.CreateView<TextView>(Context, 0, ViewBuilder.Wrap);
            _userName.SetFont(Base.Common.Resources.Fonts.Regular);
            _userName.SetSize(Core.UI.Constants.ParagraphS);
            _userName.SetTextColor(Colors.Gray.ToColor());
            header.AddView(_userName);
            // Zero width with weight 1 gives the name all the header width left after the picture
            // views.
            _userName.SetWeight(1);
            
            // Item
            var item = CreateItem();
            
            // Footer
            _timeHolder = ViewBuilder.CreateView<LinearLayout>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            _timeHolder.Orientation = Orientation.Horizontal;
            _timeHolder.SetGravity(GravityFlags.CenterVertical);

            _time = ViewBuilder.CreateView<TextView>(Context, 0, ViewBuilder.Wrap);
            _time.SetTextColor(Colors.Gray.ToColor());
            _time.SetFont(Base.Common.Resources.Fonts.Regular);
            _time.SetSize(Dimensions.TextSize);
            _time.SetMargins(4.DpToPx(), 0);
            _timeHolder.AddView(_time);
            // The weighted time text fills the footer and pushes the read mark to its right end.
            _time.SetWeight(1);

            _read = ViewBuilder.CreateView<ImageView>(Context, 28.DpToPx());
            _read.SetImageDrawable(SelfArrangeImages.MessageRead.ToDrawable());
            _timeHolder.AddView(_read);

            container.AddView(header);
            container.AddView(item);
            container.AddView(_timeHolder);
            // Turning off clipping lets child drawing extend past the column's bounds instead of
            // being cut off.
            container.SetClipToPadding(false);
            container.SetClipChildren(false);
            
            // Both spacers are 2 × Padding wide and start hidden. IsChatBot shows exactly one of
            // them, keeping the bubble that far from one edge.
            _spaceLeft = ViewBuilder.CreateView<View>(Context, Dimensions.Padding * 2, ViewBuilder.Match);
            _spaceLeft.Visibility = ViewStates.Gone;
            itemView.AddView(_spaceLeft);
            
            itemView.AddView(container);
            container.SetWeight(1);
            
            _spaceRight = ViewBuilder.CreateView<View>(Context, Dimensions.Padding * 2, ViewBuilder.Match);
            _spaceRight.Visibility = ViewStates.Gone;
            itemView.AddView(_spaceRight);
        }

        /// <summary>
        /// Subclasses may return a different layout. The base version also stores the ChatItemView
        /// in _item, which Bind and Update use.
        /// </summary>
        protected virtual LinearLayout CreateItem()
        {
            _item =  ViewBuilder.CreateView<ChatItemView>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            _item.SetClipToPadding(false);
            _item.SetClipChildren(false);
            _item.SetMargins(4.DpToPx());
            return _item;
        }

        protected override void Bind()
        {
            // Bindings take effect only when Apply runs at the end. The string targets
            // "IsChatBot", "AnimateProfilePicture" and "ShowProfilePicture" must match this
            // class's property names.
            var set = this.CreateBindingSet<BaseMessageItem<T>, T>();
          
            set.Bind(_userName).For("Visibility").To(x => x.ShowProfileText).WithConversion(new VisibilityConverter(), null);
            set.Bind(_userName).For("Text").To(x => x.ProfileText);
            set.Bind(_item).For(v => v.Text).To(x => x.Text);
            set.Bind(_item).For(v => v.IsChatBot).To(x => x.IsChatBotMessage);
            set.Bind(_time).For("Text").To(x => x.DisplaySendAt);
            set.Bind(_timeHolder).For("Visibility").To(x => x.ShowSendAt).WithConversion(new VisibilityConverter(), null);
            set.Bind(_read).For("Visibility").To(x => x.ShowMessageRead).WithConversion(new VisibilityConverter(), null);
            set.Bind(this).For("IsChatBot").To(x => x.IsChatBotMessage);
            set.Bind(this).For("AnimateProfilePicture").To(x => x.AnimateProfilePicture);
            set.Bind(this).For("ShowProfilePicture").To(x => x.ShowProfilePicture);
                        
            set.Apply();
        }

        /// <summary>
        /// The animation wins over the static photo. Animate true shows only the icon; animate
        /// false with show true shows only the photo; both false hide both.
        /// </summary>
        private void UpdateProfilePicture()
        {
            _animatedIcon.Visibility = _animateProfilePicture ? ViewStates.Visible : ViewStates.Gone;
            _photo.Visibility = _showProfilePicture && !_animateProfilePicture ? ViewStates.Visible : ViewStates.Gone;
        }

        public bool ShowProfilePicture
        {
            set
            {
                _showProfilePicture = value;
                UpdateProfilePicture();
            }
        }

        public bool? AnimateProfilePicture
        {
            set
            {
                // Null values and repeats of the current value return early, so binding the same
                // value again neither restarts nor stops the running animation.
                if (!value.HasValue || _animateProfilePicture == value) return;
                
                _animateProfilePicture = value.Value;
                UpdateProfilePicture();
                if (_animateProfilePicture)
                {
                    _animatedIcon.SetAnimationNamed("chatbot_animated");
                    _animatedIcon.Play(0, 116, loop: true);
                }
                else
                {
                    _animatedIcon.Stop();
                }
            }
        }

        public bool IsChatBot
        {
            set 
            {
                // Chatbot rows align the time left and show the right spacer, so the column sits
                // toward the left edge; other rows mirror this.
                _time.Gravity = value ? GravityFlags.Left : GravityFlags.Right;
                _spaceLeft.Visibility = value ? ViewStates.Gone : ViewStates.Visible;
                _spaceRight.Visibility = value ? ViewStates.Visible : ViewStates.Gone;
            }
        }

        public override void Update(T data, int position, int total)
        {
            base.Update(data, position, total);
            if (_item != null)
            {
                // Reassigning the same layout parameters makes the bubble request a new layout
                // pass, so it is measured again for the newly bound data.
                var lp = _item.LayoutParameters;
                _item.LayoutParameters = lp;
            }

            // When the message has no ProfilePicture, a null drawable is set, which clears any
            // picture left from earlier data.
            _photo?.SetImageDrawable(data.ProfilePicture?.ToDrawable());
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            // The Lottie view is disposed explicitly, after the base holder's own cleanup.
            _animatedIcon?.Dispose();
        }
    }
}
