/*
 * Builds a date-entry screen in code. It has a 48dp row holding a numeric text field, a calendar
 * button and a send button, with an error label beneath the row. MvvmCross bindings connect the
 * field's text, cursor, hint and validation state to DateInputViewModel, two-way where marked.
 * They also push the view model's ValidationError into ErrorText, and its send and date-picker
 * commands into this fragment. Button clicks go through the stored commands, and the send command
 * receives the field's current text.
 */
using System;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels.InputRequests;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using Zaldenia.Core.Commands;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.Platforms.Android.Views.Fragments;
using Resources = Teltarex.WhiteLabel.Android.Base.Common.Resources;

namespace Teltarex.WhiteLabel.Android.SelfArrange.Screens.InputRequests
{
    [MvxFragmentPresentation]
    public partial class DateInputRequestFragment : BaseInputRequestFragment<DateInputViewModel>
    {
        private AppInput _input;
        private LinearLayout _sendButton;
        private LinearLayout _calendarButton;
        private ImageView _sendIcon;
        private ImageView _calendarIcon;
        private TextView _errorText;

        /// <summary>
        /// The click handlers invoke these; while either is null, a click on its button does
        /// nothing.
        /// </summary>
        private ZaldeniaCommand? _sendCommand;
        private ZaldeniaCommand? _calendarCommand;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup? container, Bundle? savedInstanceState)
        {
            // The binding context is set before the base call and before CreateBindingSet below,
            // which depends on it.
            this.EnsureBindingContextIsSet();
            base.OnCreateView(inflater, container, savedInstanceState);

            var layout = ViewBuilder.CreateView<LinearLayout>(Context!, ViewBuilder.Match, ViewBuilder.Wrap);
            layout.Orientation = Orientation.Vertical;
            layout.SetBackgroundColor(Colors.Background.ToColor());
            layout.SetPadding(Base.Common.Resources.Dimensions.Padding);
            layout.SetGravity(GravityFlags.Center);

            // This row is added before the error label, so the label appears under the input row
            // in the vertical layout.
            var inputLayout = ViewBuilder.CreateView<LinearLayout>(Context!, ViewBuilder.Match, 48.DpToPx());
            inputLayout.Orientation = Orientation.Horizontal;
            layout.AddView(inputLayout);

            _errorText = ViewBuilder.CreateView<TextView>(Context!, ViewBuilder.Match, ViewBuilder.Wrap);
            _errorText.SetSize(Base.Common.Resources.Dimensions.LabelSize);
            _errorText.SetTextColor(Colors.Error.ToColor());
            layout.AddView(_errorText);
            // The label starts hidden, and ErrorText shows it only once a non-empty message
            // arrives.
            _errorText.Visibility = ViewStates.Gone;

            _input = ViewBuilder.CreateView<AppInput>(context: Context!, height: 48.DpToPx());
            // Asks for the numeric keyboard class for typing the date.
            _input.InputType = InputTypes.ClassNumber;
            inputLayout.AddView(_input);

            // The calendar button is added after the input, so it sits between the field and the
            // send button.
            _calendarButton = ViewBuilder.CreateView<LinearLayout>(Context!, 48.DpToPx(), 48.DpToPx());
            _calendarButton.SetGravity(GravityFlags.Center);

            _calendarIcon = ViewBuilder.CreateView<ImageView>(Context!, 24.DpToPx(), 24.DpToPx());
            _calendarButton.AddView(_calendarIcon);

            _calendarButton.SetMarginRight(Base.Common.Resources.Dimensions.Padding);
            inputLayout.AddView(_calendarButton);

            _input.SetMarginRight(Base.Common.Resources.Dimensions.Padding);
            // Caps the field at 10 characters, and the filter drops any further input.
            _input.SetFilters(new[] { new InputFilterLengthFilter(10) });
            // Weight 1 lets the field take the width left over after the two fixed 48dp buttons.
            _input.SetWeight(1f);

            _sendButton = ViewBuilder.CreateView<LinearLayout>(Context!, 48.DpToPx(), 48.DpToPx());
            _sendButton.SetGravity(GravityFlags.Center);

            _sendIcon = ViewBuilder.CreateView<ImageView>(Context!, 24.DpToPx(), 24.DpToPx());
            _sendButton.AddView(_sendIcon);

            var buttonBackground = new GradientDrawable();
            // The send button's background is either an oval or a rectangle with corners rounded
            // by ViewCornerRadius, filled with the primary button colour.
            if (Constants.FullyRoundedButtons)
            {
                buttonBackground.SetShape(ShapeType.Oval);
            }
            else
            {
                buttonBackground.SetCornerRadius(Constants.ViewCornerRadius.DpToPx());
            }
            buttonBackground.SetColor(Colors.PrimaryButton.ToColor());

            _sendButton.Background = buttonBackground;

            inputLayout.AddView(_sendButton);

            // Removing before adding keeps at most one subscription of each handler on the button.
            _sendButton.Click -= OnSendClick;
            _sendButton.Click += OnSendClick;

            _calendarButton.Click -= OnCalendarClick;
            _calendarButton.Click += OnCalendarClick;

            var set = CreateBindingSet();

            // Text and cursor position flow both ways, so changes made by the view model reach the
            // field as well as the reverse.
            set.Bind(_input).For(v => v.Text).To(x => x.Input).TwoWay();
            set.Bind(_input).For(nameof(AppInput.ValidationError)).To(x => x.HasValidationError).OneWay();
            set.Bind(_input).For(v => v.CursorPosition).To(x => x.CursorPosition).TwoWay();
            set.Bind(_input).For(v => v.InputSetByViewModel).To(x => x.InputSetByViewModel);
            set.Bind(_input).For(v => v.Hint).To(x => x.T_Placeholder);
            set.Bind(_input).For(nameof(AppInput.Typed)).To(x => x.Input);

            set.Bind(this).For("Text").To(x => x.ValidationError).OneWay();

            set.Bind(this).For("ErrorText").To(x => x.ValidationError).OneWay();

            set.Bind(this).For("SendCommand").To(x => x.C_Send);
            set.Bind(this).For("CalendarCommand").To(x => x.C_OpenDatePicker);
            set.Apply();

            return layout;
        }

        public string? ErrorText
        {
            set
            {
                // Null or "" hides the label but leaves its old text in place. Any other string,
                // for example "Invalid date", replaces the text and shows the label.
                if (value is not null and not "")
                {
                    _errorText.Text = value;
                    _errorText.Visibility = ViewStates.Visible;
                }
                else
                {
                    _errorText.Visibility = ViewStates.Gone;
                }
            }
        }

        private void OnSendClick(object? sender, EventArgs e)
        {
            // The field's current text is passed as the command parameter.
            _sendCommand?.Execute(_input.Text);
        }

        private void OnCalendarClick(object? sender, EventArgs e)
        {
            // Executed without a parameter, unlike the send command.
            _calendarCommand?.Execute();
        }
    }
}
