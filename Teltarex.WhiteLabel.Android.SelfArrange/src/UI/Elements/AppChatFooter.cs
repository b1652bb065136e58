/*
 * Builds the chat input footer as a vertical layout: a horizontal row with a close button, a
 * weighted text box and a send button, and a character counter below it. Properties set from
 * outside do the rest of the work: they switch between the input row and a close-only view, dim
 * and lock input, cap the text length, and recolor the counter and the box outline. Each text
 * change runs Interaction. A send tap runs the send command with the current text and then
 * Interaction, unless ChatDisabled is set. ChatDisabled and IsDisconnected both write
 * Input.Enabled, so whichever was set last decides it.
 */
using System;
using Android.Animation;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Text.Method;
using Android.Views;
using Android.Widget;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using Zaldenia.Core.Commands;

namespace Teltarex.WhiteLabel.Android.SelfArrange.UI.Elements
{
    public partial class AppChatFooter : LinearLayout
    {
        private LinearLayout _holder;
        public EditText Input;
        protected LinearLayout _send;
        private ImageView _sendIcon;
        protected AppButton2 _close;
        private TextView _count;
        private ZaldeniaCommand _sendCommand;
        /// <summary>
        /// Backing field for ChatDisabled. OnSendClick reads it, so a send tap does nothing while
        /// it is true, even though the send view itself stays enabled.
        /// </summary>
        private bool _chatDisabled;

        public AppChatFooter(Context context) : base(context)
        {
            Init(context);
        }

        private void Init(Context context)
        {
            LayoutParameters = new LayoutParams(LayoutParams.MatchParent, LayoutParams.WrapContent);
            Orientation = Orientation.Vertical;
            SetGravity(GravityFlags.Bottom);
            this.SetPadding(Dimensions.Padding, Dimensions.Padding, Dimensions.Padding, Dimensions.Padding / 2);
            this.SetBackgroundColor(Colors.Background.ToColor());

            _holder = ViewBuilder.CreateView<LinearLayout>(context, ViewBuilder.Match, ViewBuilder.Wrap);
            _holder.Orientation = Orientation.Horizontal;
            _holder.SetGravity(GravityFlags.CenterVertical);
            _holder.SetPaddingBottom(Dimensions.Padding / 2);

            // Match width lets the close button fill the row when State hides the input and send
            // views. It starts Gone to suit the enabled layout.
            _close = ViewBuilder.CreateView<AppButton2>(context, ViewBuilder.Match, ViewBuilder.Wrap);
            _close.IsMultiline = true;
            _close.Visibility = ViewStates.Gone;
            _holder.AddView(_close);

            // Zero width plus the weight of 1 set below, once it is in the row, makes the box take
            // whatever width the send button and the right margin leave.
            Input = ViewBuilder.CreateView<EditText>(context, 0, ViewBuilder.Wrap);
            // The box grows with multiline text from 48 dp up to 96 dp.
            Input.SetMinimumHeight(ViewExtensions.DpToPx(48));
            Input.SetMaxHeight(ViewExtensions.DpToPx(96));
            Input.SetPadding(Dimensions.Padding);
            Input.SetTextColor(Colors.Text.ToColor());
            Input.SetSize(Dimensions.TextSize);
            Input.SetFont(Base.Common.Resources.Fonts.Regular);
            Input.TextChanged -= OnTextChanged;
            Input.TextChanged += OnTextChanged;
            var drawable = new GradientDrawable();
            drawable.SetStroke(ViewExtensions.DpToPx(Core.UI.Constants.InputStrokeSize), Colors.SearchBorder.ToColor());
            drawable.SetColor((int) Colors.White.ToColor());
            // In fully rounded mode, 24 dp is half the 48 dp minimum height, so a one-line box
            // gets semicircular ends.
            drawable.SetCornerRadius(Core.UI.Constants.FullyRoundedButtons ? ViewExtensions.DpToPx(24) : ViewExtensions.DpToPx(Core.UI.Constants.ViewCornerRadius));
            Input.Background = drawable;
            Input.SetMarginRight(Dimensions.Padding);
            _holder.AddView(Input);
            Input.SetWeight(1);

            _send = ViewBuilder.CreateView<LinearLayout>(context, ViewExtensions.DpToPx(48), ViewExtensions.DpToPx(48));
            _send.SetGravity(GravityFlags.Center);
            _sendIcon = ViewBuilder.CreateView<ImageView>(context, ViewExtensions.DpToPx(24), ViewExtensions.DpToPx(24));
            _send.AddView(_sendIcon);

            var sendDrawable = new GradientDrawable();
            // The send view is a 48 dp square, so an oval shape draws it as a circle. Otherwise it
            // uses the shared corner radius.
            if (Core.UI.Constants.FullyRoundedButtons)
            {
                sendDrawable.SetShape(ShapeType.Oval);
            }
            else
            {
                sendDrawable.SetCornerRadius(ViewExtensions.DpToPx(Core.UI.Constants.ViewCornerRadius));
            }
            sendDrawable.SetColor((int) Colors.PrimaryButton.ToColor());
            _send.Background = sendDrawable;
            _holder.AddView(_send);

            AddView(_holder);

            _count = ViewBuilder.CreateView<TextView>(context, ViewBuilder.Match, ViewBuilder.Wrap);
            _count.SetSize(Dimensions.LabelSize);
            _count.SetFont(Base.Common.Resources.Fonts.Regular);
            _count.SetTextColor(Colors.Gray.ToColor());
            AddView(_count);

            _send.Click -= OnSendClick;
            _send.Click += OnSendClick;
        }

        /// <summary>
        /// Write-only. True turns off both the text box and the send view, so send taps are no
        /// longer delivered at all.
        /// </summary>
        public bool IsDisconnected
        {
            set
            {
                Input.Enabled = !value;
                _send.Enabled = !value;
            }
        }

        private void OnTextChanged(object sender, TextChangedEventArgs e)
        {
            // Fires on every edit, so Interaction runs once for each character typed or deleted.
            Interaction?.Execute();
        }

        private void OnSendClick(object sender, EventArgs e)
        {
            if (ChatDisabled)
            {
                return;
            }
            // Passes the raw text, with no trimming or emptiness check here, and then reports the
            // interaction.
            _sendCommand?.Execute(Input.Text);
            Interaction?.Execute();
        }

        public string Hint { get { return Input.Hint; } set { Input.Hint = value; } }
        public string Count { get { return _count.Text; } set { _count.Text = value; } }
        /// <summary>
        /// Replaces every input filter on the box. Zero clears them so length is unlimited; any
        /// other value caps the text, e.g. 500 stops input at the 500th character.
        /// </summary>
        public int MaxChars { set
         {
             if (value == 0)
             {
                 Input.SetFilters(new IInputFilter[0]);
                 return;    
             }
             Input.SetFilters(new IInputFilter[] { new InputFilterLengthFilter(value) });
         } }
        
        /// <summary>
        /// Only recolors the counter, Error when true and Gray when false. Limiting input is left
        /// to MaxChars.
        /// </summary>
        public bool MaxCharsReached { set { _count.SetTextColor((value ? Colors.Error : Colors.Gray).ToColor()); } }
        public ZaldeniaCommand Interaction { get; set; }
        public ZaldeniaCommand CloseCommand { set { _close.SetCommand(value); } }
        public bool ChatDisabled
        {
            get
            {
                return _chatDisabled;
            }
            set
            {
                _chatDisabled = value;
                // Halves the opacity of the row and counter and locks the text box, but leaves the
                // send view enabled. The flag check in OnSendClick covers send taps.
                _holder.Alpha = _chatDisabled ? 0.5f : 1f;
                _count.Alpha = _chatDisabled ? 0.5f : 1f;
                Input.Enabled = !_chatDisabled;
            }
        }

        public ChatViewModelState State
        {
            set
            {
                // Any state other than Enabled shows only the close button on a white background.
                // Enabled shows input, send and counter on the normal background.
                var enabled = value == ChatViewModelState.Enabled;

                _close.Visibility = enabled ? ViewStates.Gone : ViewStates.Visible;
                Input.Visibility = enabled ? ViewStates.Visible : ViewStates.Gone;
                _send.Visibility = enabled ? ViewStates.Visible : ViewStates.Gone;
                _count.Visibility = enabled ? ViewStates.Visible : ViewStates.Gone;
                this.SetBackgroundColor((enabled ? Colors.Background : Colors.White).ToColor());
            }
        }

        public string Typed
        {
            set
            {
                // Expects Input.Background to still be the GradientDrawable built in Init.
                var background = Input.Background as GradientDrawable;
                // Whitespace-only text counts as empty. For example, "  " keeps the thin
                // SearchBorder outline, while "hi" switches to the thicker Primary outline.
                if (!string.IsNullOrWhiteSpace(value))
                {
                    background.SetStroke(ViewExtensions.DpToPx(Core.UI.Constants.InputStrokeSizeActive), Colors.Primary.ToColor());
                }
                else
                {
                    background.SetStroke(ViewExtensions.DpToPx(Core.UI.Constants.InputStrokeSize), Colors.SearchBorder.ToColor());
                }

                Input.Background = background;
            }
        }
    }
}
