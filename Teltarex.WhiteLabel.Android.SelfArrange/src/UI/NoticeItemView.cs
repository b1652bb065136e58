/*
 * Builds a chat-style notice bubble. It is a vertical layout holding one horizontal, padded
 * container whose background is a GradientDrawable, with a 32 dp icon beside a stacked title and
 * subtitle. The constructor builds every child view first, so the property setters can write
 * straight into those views. Title and Subtitle also hide their text view when the text is blank.
 * BackgroundColor and SetChatType both act on the shared drawable: one fills its color, and the
 * other squares one top corner and aligns the bubble left or right. ShadowOutlineProvider turns a
 * view's background bounds into a rounded outline, shrunk about its center and shifted vertically.
 */
using Android.Animation;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.Base.Mvx.Extensions;
using Android.Content.Res;
using Zaldenia.Android.Lists.Mvx;
using Teltarex.WhiteLabel.Android.Base.Common;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Core.BL.Messages;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Converters;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Zaldenia.Core.UI;
using Zaldenia.Lottie;
using Teltarex.WhiteLabel.Core.UI;
using MvvmCross.Commands;
using Zaldenia.Android.Base.Mvx.Converters;
using Zaldenia.Android.Widget;

namespace Teltarex.WhiteLabel.Android.SelfArrange.UI
{
    public class NoticeItemView : LinearLayout 
    {
        private TextView _titleView;
        private TextView _subTitleView;
        private ImageView _iconView;

        private string _title;
        private string _subTitle;
       
        private ZaldeniaColor _backgroundColor;
        private ZaldeniaColor _textColor;
        private ZaldeniaImage _icon;
        private bool _isChatBot;
        
        /// <summary>
        /// The container's background, shared by BackgroundColor and SetChatType, so a color or
        /// shape change updates the bubble in place.
        /// </summary>
        private GradientDrawable _drawable;

        public string Title
        {
            set
            {
                _title = value;
                _titleView.Text = _title;
                // Gone removes the view from layout, so a null, empty or whitespace-only title
                // takes no space above the subtitle.
                _titleView.Visibility = string.IsNullOrWhiteSpace(_title) ? ViewStates.Gone : ViewStates.Visible;
            }
            get => _title;
        }

        public string Subtitle
        {
            set
            {
                _subTitle = value;
                _subTitleView.Text = _subTitle;
                _subTitleView.Visibility = string.IsNullOrWhiteSpace(_subTitle) ? ViewStates.Gone : ViewStates.Visible;
            }
            get => _subTitle;
        }

        public ZaldeniaColor BackgroundColor
        {
            set
            {
                _backgroundColor = value;
                // A null color is stored but not applied, so the drawable keeps whatever color it
                // had before.
                if (value != null)
                    _drawable?.SetColor(_backgroundColor.ToColor());
            }
            get => _backgroundColor;
        }

        public ZaldeniaColor TextColor
        {
            set
            {
                _textColor = value;
                // As with BackgroundColor, null leaves the current text colors, which start as
                // Colors.Text from Initialize.
                if (value != null)
                {
                    _titleView.SetTextColor(_textColor.ToColor());
                    _subTitleView.SetTextColor(_textColor.ToColor());
                }
            }
            get => _textColor;
        }

        public ZaldeniaImage Icon
        {
            set
            {
                _icon = value;

                // A null icon is stored, but the image view keeps showing its previous drawable.
                if (_icon == null)
                    return;
                
                _iconView?.SetImageDrawable(_icon.ToDrawable());
            }
            get => _icon;
        }    

        public bool IsChatBot
        {
            set
            {
                _isChatBot = value;

                // Setting the flag reshapes and realigns the bubble at once through SetChatType.
                SetChatType(_isChatBot);
            }
            get => _isChatBot;
        }

        /// <summary>
        /// Starts from 5 dp on every corner. For chatbot messages it zeroes the top-left corner and
        /// sets left gravity; otherwise it zeroes the top-right corner and sets right gravity. The
        /// gravity positions the bubble inside this layout.
        /// </summary>
        public void SetChatType(bool isChatBot)
        {
            float topLeft = 5.DpToPx();
            float topRight = 5.DpToPx();
            float bottomLeft = 5.DpToPx();
            float bottomRight = 5.DpToPx();

            if (isChatBot)
            {
                topLeft = 0.0f;
                SetGravity(GravityFlags.Left);
            }
            else
            {
                topRight = 0.0f;
                SetGravity(GravityFlags.Right);
            }

            // SetCornerRadii takes four x/y radius pairs in the order top-left, top-right,
            // bottom-right, bottom-left, hence each value appears twice. For example, a chatbot
            // bubble gives {0,0,r,r,r,r,r,r} with r = 5 dp.
            float[] arr =
            {
                topLeft, topLeft,
                topRight, topRight,
                bottomRight,  bottomRight,
                bottomLeft, bottomLeft
            };

            _drawable?.SetCornerRadii(arr);
        }
        
        public NoticeItemView(Context context) : base(context)
        {
            Initialize(context);
        }
        
        /// <summary>
        /// Runs once from the constructor. The property setters dereference _titleView and
        /// _subTitleView without null checks, so they rely on this having run.
        /// </summary>
        private void Initialize(Context context)
        {
            Orientation = Orientation.Vertical;
            
            var messageContainer = ViewBuilder.CreateView<LinearLayout>(context, ViewBuilder.Wrap, ViewBuilder.Wrap, null);
            messageContainer.Orientation = Orientation.Horizontal;
            messageContainer.SetGravity(GravityFlags.CenterVertical | GravityFlags.Left);
            messageContainer.SetPadding(Dimensions.Padding);

            AddView(messageContainer);

            _drawable = new GradientDrawable();

            messageContainer.Background = _drawable;
            _iconView = ViewBuilder.CreateView<ImageView>(context, 32.DpToPx(), 32.DpToPx());
            messageContainer.AddView(_iconView);

            _iconView.SetMarginRight(Dimensions.Padding);

            var textContainer = ViewBuilder.CreateView<LinearLayout>(context, ViewBuilder.Wrap, ViewBuilder.Wrap);
            textContainer.Orientation = Orientation.Vertical;
            messageContainer.AddView(textContainer);
            
            _titleView =  ViewBuilder.CreateView<TextView>(context, ViewBuilder.Match, ViewBuilder.Wrap);
            _titleView.SetTextColor(Colors.Text.ToColor());
            
            _titleView.SetSize(Dimensions.ChatMessageTitleSize);
            _titleView.SetFont(Base.Common.Resources.Fonts.Title);
            // The negative 5 dp top margin on both text views pulls each line upward, reducing the
            // gap between title and subtitle.
            _titleView.SetMarginTop(-5.DpToPx());
            
            _subTitleView =  ViewBuilder.CreateView<TextView>(context, ViewBuilder.Match, ViewBuilder.Wrap);
            _subTitleView.SetTextColor(Colors.Text.ToColor());
            _subTitleView.SetSize(Dimensions.TextSize);
            _subTitleView.SetFont(Base.Common.Resources.Fonts.Regular);
            _subTitleView.SetMarginTop(-5.DpToPx());
            
            textContainer.AddView(_titleView);
            textContainer.AddView(_subTitleView);
        }
    }

    public class ShadowOutlineProvider : ViewOutlineProvider
    {
        private readonly float _cornerRadius;
        private readonly int _yShift;
        private readonly Rect _rect;
        private readonly float _scaleX = 1.0f;
        private readonly float _scaleY = 1.0f;

        /// <summary>
        /// radius is the outline's corner radius. scaleX and scaleY are fractions of the background
        /// size, where 1 keeps the size. shiftY moves the outline vertically in pixels, downward
        /// when positive.
        /// </summary>
        public ShadowOutlineProvider(float radius, float scaleX, float scaleY, int shiftY = 0)
        {
            _rect = new Rect();

            _cornerRadius = radius;

            _scaleX = scaleX;
            _scaleY = scaleY;
            _yShift = shiftY;
        }

        /// <summary>
        /// Resizes _rect about its center. For example, a 200 x 100 rect at scaleX 0.9 and scaleY 1
        /// gives newWidth 180 and newLeft 10: left moves in by 10 and right by 10, while the height
        /// stays 100. Results are truncated to int.
        /// </summary>
        private void Scale(float scaleX, float scaleY)
        {
            var newWidth = _rect.Width() * scaleX;
            var newHeight = _rect.Height() * scaleY;

            var newLeft = (_rect.Width() - newWidth) / 2;
            var newTop = (_rect.Height() - newHeight) / 2;

            _rect.Set((int) (_rect.Left + newLeft), (int) (_rect.Top + newTop), (int) (_rect.Right - newLeft),
                (int) (_rect.Bottom - newTop));
        }

        public override void GetOutline(View view, Outline outline)
        {
            // When the view has a background, its bounds overwrite _rect first, so scaling starts
            // from the current bounds rather than from the previous call's result.
            view?.Background?.CopyBounds(_rect);

            Scale(_scaleX, _scaleY);
            // The offset is applied after scaling, so it moves the resized rectangle without
            // changing its size.
            _rect.Offset(0, _yShift);

            outline?.SetRoundRect(_rect, _cornerRadius);
        }
    }
    
}
