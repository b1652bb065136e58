/*
 * Builds the free-text answer view in code, binds it to TextInputViewModel and sends what was
 * typed through the view model's send command. OnCreateView makes the binding context ready,
 * creates every view and only then applies the binding set, so the write-only bound properties
 * (Count, MaxCharactersReached, SendCommand) always find their views in place. The send button's
 * click reads the field's text directly and runs the command stored by the SendCommand setter,
 * which also hands the same command to the base fragment. The character counter stays hidden until
 * the view model supplies a non-empty text.
 */
using System;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.Platforms.Android.Views.Fragments;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.Contracts;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels.InputRequests;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Core.Commands;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;

namespace Teltarex.WhiteLabel.Android.SelfArrange.Screens.InputRequests
{
    /// <summary>
    /// Free text answer of a flow step: a multi-line field with a send button beside it and, when
    /// the view model limits the length, a character counter below.
    /// </summary>
    [MvxFragmentPresentation]
    public class TextInputRequestFragment : BaseInputRequestFragment<TextInputViewModel>
    {
        private AppInput _input;
        private LinearLayout _sendButton;
        private ImageView _sendIcon;
        private TextView _count;

        private ZaldeniaCommand _sendCommand;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // The binding context is made ready before the binding set below is created; the view
            // returned by the base call is not used, and the layout built here is returned
            // instead.
            this.EnsureBindingContextIsSet();
            base.OnCreateView(inflater, container, savedInstanceState);

            var layout = ViewBuilder.CreateView<LinearLayout>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            layout.Orientation = Orientation.Vertical;
            layout.SetBackgroundColor(Colors.Background.ToColor());
            layout.SetPadding(Dimensions.Padding);
            layout.SetGravity(GravityFlags.Center);

            var inputLayout = ViewBuilder.CreateView<LinearLayout>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            inputLayout.Orientation = Orientation.Horizontal;
            inputLayout.SetGravity(GravityFlags.CenterVertical);
            layout.AddView(inputLayout);

            // Grows with the text from 48dp to 96dp, then scrolls inside.
            _input = ViewBuilder.CreateView<AppInput>(Context, 0, ViewBuilder.Wrap);
            _input.SetMinimumHeight(48.DpToPx());
            _input.SetMaxHeight(96.DpToPx());
            inputLayout.AddView(_input);
            // Width 0 with weight 1: the field takes whatever width the row has left after the
            // 48dp send button and the right margin.
            _input.SetWeight(1f);
            _input.SetMarginRight(Dimensions.Padding);

            // A 48dp square button holding a centred 24dp icon.
            _sendButton = ViewBuilder.CreateView<LinearLayout>(Context, 48.DpToPx(), 48.DpToPx());
            _sendButton.SetGravity(GravityFlags.Center);

            _sendIcon = ViewBuilder.CreateView<ImageView>(Context, 24.DpToPx(), 24.DpToPx());
            _sendButton.AddView(_sendIcon);

            var buttonBackground = new GradientDrawable();
            // With fully rounded buttons the square background is drawn as an oval, which is a
            // circle here because width and height are both 48dp; otherwise its corners use the
            // shared corner radius converted to pixels.
            if (Constants.FullyRoundedButtons)
                buttonBackground.SetShape(ShapeType.Oval);
            else
                buttonBackground.SetCornerRadius(Constants.ViewCornerRadius.DpToPx());
            buttonBackground.SetColor(Colors.PrimaryButton.ToColor());
            _sendButton.Background = buttonBackground;
            inputLayout.AddView(_sendButton);

            // Removing the handler before adding it keeps at most one subscription on the button.
            _sendButton.Click -= OnSendClick;
            _sendButton.Click += OnSendClick;

            _count = ViewBuilder.CreateView<TextView>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            _count.SetSize(Dimensions.LabelSize);
            _count.SetFont(Base.Common.Resources.Fonts.Regular);
            _count.SetTextColor(Colors.Gray.ToColor());
            // Hidden until the Count setter receives a non-empty text.
            _count.Visibility = ViewStates.Gone;
            layout.AddView(_count);

            // A limit of 0 or less adds no filter; a limit of 160 makes the field stop at 160
            // characters, whether typed or pasted.
            if (ViewModel.MaxCharacters > 0)
                _input.SetFilters(new global::Android.Text.IInputFilter[] { new global::Android.Text.InputFilterLengthFilter(ViewModel.MaxCharacters) });

            var set = this.CreateBindingSet<TextInputRequestFragment, TextInputViewModel>();
            set.Bind(_input).For(v => v.Text).To(x => x.Input).TwoWay();
            set.Bind(_input).For(nameof(AppInput.Typed)).To(x => x.Input);
            set.Bind(_input).For(v => v.Hint).To(x => x.T_Placeholder);
            // Count and MaxCharactersReached have setters only, and each setter writes to _count,
            // which already exists because the bindings are applied after the views are built.
            set.Bind(this).For(nameof(Count)).To(x => x.DisplayCharactersLeft);
            set.Bind(this).For(nameof(MaxCharactersReached)).To(x => x.MaxCharactersReached);
            // Binding by name reaches the new SendCommand declared below, so the command is both
            // kept for the click handler and passed on to the base class.
            set.Bind(this).For(nameof(SendCommand)).To(x => x.C_Send);
            set.Apply();

            return layout;
        }

        /// <summary>
        /// The counter text; null (no limit) hides it.
        /// </summary>
        public string Count
        {
            set
            {
                _count.Text = value;
                // Both null and an empty string hide the counter, so the layout only gains its row
                // when there is a count to show.
                _count.Visibility = string.IsNullOrEmpty(value) ? ViewStates.Gone : ViewStates.Visible;
            }
        }

        public bool MaxCharactersReached
        {
            // The counter turns to the error colour once the limit is reached and back to gray
            // when it is not.
            set => _count.SetTextColor((value ? Colors.Error : Colors.Gray).ToColor());
        }

        /// <summary>
        /// Bound to C_Send: kept for the send button, its icon shown on the button.
        /// </summary>
        public new ZaldeniaCommand SendCommand
        {
            get => _sendCommand;
            set
            {
                // The click handler reads this field, so the send button does nothing until the
                // command is bound.
                _sendCommand = value;
                base.SendCommand = value;
                // A command without an icon leaves whatever image the button already shows.
                if ((value as IIconCommand)?.Icon is { } icon)
                    _sendIcon.SetImageDrawable(icon.ToDrawable());
            }
        }

        /// <summary>
        /// A null command makes the click do nothing; the text is passed as it stands, without
        /// trimming.
        /// </summary>
        private void OnSendClick(object sender, EventArgs e)
        {
            // The typed text goes with the command; blank text is ignored by the view model.
            _sendCommand?.Execute(_input.Text);
        }
    }
}
