/*
 * A list view holder that shows a chat avatar either as a Lottie animation or as a static profile
 * image, both sized to a quarter of the screen width inside the item's LinearLayout. Binding
 * copies AnimationUrl, ProfilePicture and Type from the AvatarMessage onto this holder. Only
 * setting Type calls UpdateImage, which picks the visible view and loads its content. If loading
 * an animation fails, LoadFailed records the error and falls back once to the bundled animation.
 */
using System;
using AndroidX.RecyclerView.Widget;
using Android.Widget;
using Teltarex.WhiteLabel.Android.Base.Common;
using Teltarex.WhiteLabel.Core.BL;
using Teltarex.WhiteLabel.Core.BL.Messages;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.DAL;
using Android.Views;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using Zaldenia.Android.Widget;
using Zaldenia.Lottie;
using Zaldenia.Core.UI;
using Zaldenia.Android.Base.Mvx.Extensions;

namespace Teltarex.WhiteLabel.Android.SelfArrange.UI.ViewHolders
{
    public class AvatarMessageItem : BaseViewHolder<AvatarMessage>
    {
        private LinearLayout _itemView;
        protected LottieView _animatedIcon;
        protected ImageView _icon;
        private AvatarImageType _type;
        private string _animationUrl;
        private ZaldeniaImage _profilePicture;
        private bool Retried { get; set; }

        public AvatarMessageItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            // The cast requires the parent passed in to be a LinearLayout; any other ViewGroup
            // throws InvalidCastException here.
            _itemView = (LinearLayout)itemView;
            _itemView.SetGravity(GravityFlags.CenterVertical | GravityFlags.CenterHorizontal);
            _itemView.SetPadding(0, Teltarex.WhiteLabel.Android.Base.Common.Resources.Dimensions.Padding);

            _animatedIcon = ViewBuilder.CreateView<LottieView>(Context, ScreenUtils.GetScreenWidth() / 4);
            _animatedIcon.OnLoadFailed = LoadFailed;
            _itemView.AddView(_animatedIcon);
            // Both views start hidden and stay so until Type is first set.
            _animatedIcon.Visibility = ViewStates.Gone;

            _icon = ViewBuilder.CreateView<ImageView>(Context, ScreenUtils.GetScreenWidth() / 4);
            _itemView.AddView(_icon);
            _icon.Visibility = ViewStates.Gone;
        }

        private void LoadFailed(Exception exception)
        {
            AppData.TrackError(exception, null);
            // Retried is not reset anywhere in this class, so the fallback runs at most once per
            // holder, even after the holder is rebound to another message.
            if (Retried)
                return;
            Retried = true;

            _animatedIcon?.SetAnimationNamed("chatbot_animated");
            _animatedIcon?.Play(0, 116, true);
        }

        private void UpdateImage()
        {
            // Only ProfilePicture shows the static icon; every other type shows the animated view,
            // even when there is nothing to play.
            if (_icon != null)
                _icon.Visibility = (_type == AvatarImageType.ProfilePicture) ? ViewStates.Visible : ViewStates.Gone;

            if (_animatedIcon != null)
                _animatedIcon.Visibility = (_type != AvatarImageType.ProfilePicture) ? ViewStates.Visible : ViewStates.Gone;

            switch (_type)
            {
                case AvatarImageType.AnimationUrl:
                    // A blank URL leaves the animated view visible but loads nothing new into it.
                    if (!string.IsNullOrWhiteSpace(AnimationUrl))
                    {
                        _animatedIcon?.SetAnimationUrl(AnimationUrl);
                        _animatedIcon?.Play(0d, 1d, true);
                    }
                    break;
                case AvatarImageType.LocalAnimation:
                    _animatedIcon?.SetAnimationNamed("chatbot_animated");
                    _animatedIcon?.Play(0, 116, true);
                    break;
                case AvatarImageType.ProfilePicture:
                    // A null picture keeps whatever drawable the icon already had.
                    if (ProfilePicture != null)
                        _icon?.SetImageDrawable(ProfilePicture.ToDrawable());
                    break;
            }
        }

        public AvatarImageType Type
        {
            set
            {
                _type = value;
                UpdateImage();
            }
        }

        public string AnimationUrl
        {
            get => _animationUrl;
            set => _animationUrl = value;
        }

        public ZaldeniaImage ProfilePicture
        {
            get => _profilePicture;
            set => _profilePicture = value;
        }

        protected override void Bind()
        {
            // UpdateImage reads AnimationUrl and ProfilePicture when Type is set, so a later
            // change to either of them alone does not refresh the view.
            var set = this.CreateBindingSet<AvatarMessageItem, AvatarMessage>();
            set.Bind(this).For(p => p.AnimationUrl).To(x => x.AnimationUrl);
            set.Bind(this).For(p => p.ProfilePicture).To(x => x.ProfilePicture);
            // Type has no getter, so it is targeted by name instead of by a property expression.
            set.Bind(this).For("Type").To(x => x.Type);
            set.Apply();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            _animatedIcon?.Dispose();
        }
    }
}
