/*
 * Builds a numeric entry screen in code: a row holding a digit-only text input and a square send
 * button, with an error label beneath. Bindings keep the input text two-way with the view model's
 * Input, show its placeholder, flag the input and reveal the label when validation fails, and
 * connect the send command. Tapping the button hands the current input text to that command.
 */
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels.InputRequests;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using System;

namespace Teltarex.WhiteLabel.Android.SelfArrange.Screens.InputRequests
{
    [MvxFragmentPresentation]
    public abstract partial class BaseNumberInputRequestFragment<T> : BaseInputRequestFragment<T> where T : BaseNumberInputViewModel<T>
    {
        /// <summary>
        /// These views are created in OnCreateView, and the property setters and click handler
        /// below use them, so they assume it has already run.
        /// </summary>
        private AppInput _input;
        private global::Android.Widget.LinearLayout _sendButton;
        private global::Android.Widget.ImageView _sendIcon;
        private global::Android.Graphics.Drawables.GradientDrawable _inputBackground;
        private global::Android.Widget.TextView _errorText;

        private Zaldenia.Core.Commands.ZaldeniaCommand _sendCommand;

        public override global::Android.Views.View OnCreateView(global::Android.Views.LayoutInflater inflater, global::Android.Views.ViewGroup container, global::Android.OS.Bundle savedInstanceState)
        {
            this.EnsureBindingContextIsSet();
            var view = base.OnCreateView(inflater, container, savedInstanceState);
            
            // Create main container
            var mainContainer = ViewBuilder.CreateView<global::Android.Widget.LinearLayout>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            mainContainer.Orientation = global::Android.Widget.Orientation.Vertical;
            mainContainer.SetBackgroundColor(Colors.Background.ToColor());
            mainContainer.SetPadding(Dimensions.Padding);
            mainContainer.SetGravity(global::Android.Views.GravityFlags.Center);

            // Create input row
            var inputRow = ViewBuilder.CreateView<global::Android.Widget.LinearLayout>(
                Context,
                ViewBuilder.Match,
                ViewExtensions.DpToPx(48)
            );
            inputRow.Orientation = global::Android.Widget.Orientation.Horizontal;
            mainContainer.AddView(inputRow);
            
            // Create error text view
            _errorText = ViewBuilder.CreateView<global::Android.Widget.TextView>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            _errorText.SetSize(Dimensions.LabelSize);
            _errorText.SetTextColor(Colors.Error.ToColor());
            mainContainer.AddView(_errorText);
            _errorText.Visibility = global::Android.Views.ViewStates.Gone;

            _input = ViewBuilder.CreateView<AppInput>(
                Context,
                ViewBuilder.Match,
                ViewExtensions.DpToPx(48)
            );
            _input.InputType = global::Android.Text.InputTypes.ClassNumber;
            inputRow.AddView(_input);
            // Weighted 1 so the input takes whatever row width the fixed 48dp send button and the
            // right margin leave.
            _input.SetWeight(1);
            _input.SetMarginRight(Dimensions.Padding);
            // Number-class input with a 10-character length filter: once 10 digits are entered,
            // further typed characters are dropped.
            _input.SetFilters(new global::Android.Text.IInputFilter[]{new global::Android.Text.InputFilterLengthFilter(10)});

            _sendButton = ViewBuilder.CreateView<global::Android.Widget.LinearLayout>(
                Context,
                ViewExtensions.DpToPx(48),
                ViewExtensions.DpToPx(48)
            );
            _sendButton.SetGravity(global::Android.Views.GravityFlags.Center);

            _sendIcon = ViewBuilder.CreateView<global::Android.Widget.ImageView>(
                Context,
                ViewExtensions.DpToPx(24),
                ViewExtensions.DpToPx(24)
            );
            _sendButton.AddView(_sendIcon);

            var buttonBackground = new global::Android.Graphics.Drawables.GradientDrawable();
            // The button is oval when fully rounded buttons are configured; otherwise it is a
            // rectangle whose configured corner radius is converted from dp.
            if (Constants.FullyRoundedButtons)
                buttonBackground.SetShape(global::Android.Graphics.Drawables.ShapeType.Oval);
            else
                buttonBackground.SetCornerRadius(ViewExtensions.DpToPx(Constants.ViewCornerRadius));
            buttonBackground.SetColor(Core.UI.Colors.PrimaryButton.ToColor());
            _sendButton.Background = buttonBackground;
            inputRow.AddView(_sendButton);

            // Removing the handler before adding it keeps OnSendClick attached at most once to
            // this button.
            _sendButton.Click -= OnSendClick;
            _sendButton.Click += OnSendClick;

            // The set is built only after every bound view exists, and nothing takes effect until
            // set.Apply runs.
            var set = CreateBindingSet();
            set.Bind(_input).For(x => x.Text).To(x => x.Input).TwoWay();
            set.Bind(_input).For(x => x.Hint).To(x => x.T_Placeholder).OneWay();
            // The input's red state follows HasValidationError while the label follows the
            // ValidationError message, so the two indicators are bound separately and can be
            // driven independently.
            set.Bind(_input).For(nameof(AppInput.ValidationError)).To(x => x.HasValidationError).OneWay();
            set.Bind(_input).For(nameof(AppInput.Typed)).To(x => x.Input);
            set.Bind(this).For("Text").To(x => x.ValidationError).OneWay();
            set.Bind(this).For(nameof(ErrorText)).To(x => x.ValidationError).OneWay();
            set.Bind(this).For("SendCommand").To(x => x.C_Send);
            set.Apply();

            return mainContainer;
        }

        /// <summary>
        /// Null and empty strings both hide the label; any other text is shown, so a message
        /// arriving from ValidationError appears under the input row.
        /// </summary>
        public string ErrorText
        {
            set
            {
                if (value != null && !string.IsNullOrEmpty(value))
                {
                    _errorText.Text = value;
                    _errorText.Visibility = global::Android.Views.ViewStates.Visible;
                }
                else
                {
                    _errorText.Visibility = global::Android.Views.ViewStates.Gone;
                }
            }
        }

        /// <summary>
        /// Forwards the flag straight to the input's own ValidationError.
        /// </summary>
        public bool HasValidationError
        {
            set {
                _input.ValidationError = value;
            }
        }

        /// <summary>
        /// Sends the raw input text rather than the bound Input value, and does nothing while
        /// _sendCommand is null.
        /// </summary>
        private void OnSendClick(object sender, EventArgs e)
        {
            _sendCommand?.Execute(_input.Text);
        }
    }
}
