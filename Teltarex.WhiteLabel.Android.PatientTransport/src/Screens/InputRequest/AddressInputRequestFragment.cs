/*
 * Builds an address entry screen in code: one row with zip code, house number and suffix fields
 * and a send button, plus an error line below that shows only when there is a message. Each field
 * binds two-way to its view model property and also shows its own placeholder and validation flag.
 * The send command arrives through binding on SendCommand, which keeps it for the click handler,
 * passes it to the base class and takes its icon for the button. Tapping the button runs that
 * command with the current zip code text.
 */
using System;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.SelfArrange.Screens.InputRequests;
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
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.Platforms.Android.Views.Fragments;
using ViewExtensions = Zaldenia.Android.UI.ViewExtensions;

namespace Teltarex.WhiteLabel.Android.PatientTransport.Screens.InputRequest
{
    [MvxFragmentPresentation]
    public partial class AddressInputRequestFragment : BaseInputRequestFragment<AddressInputViewModel>
    {
        private LinearLayout _sendButton;
        private ImageView _sendIcon;

        private AppInput _zipCodeInput;
        private AppInput _houseNumberInput;
        private AppInput _houseNumberSuffixInput;
        private TextView _errorText;
        /// <summary>
        /// The command last bound through SendCommand; it stays null until binding supplies one,
        /// and until then a tap does nothing.
        /// </summary>
        private Zaldenia.Core.Commands.ZaldeniaCommand _sendCommand;
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle? savedInstanceState)
        {
            // The binding context is set before the base view is created and before the binding
            // set below, which binds against it.
            this.EnsureBindingContextIsSet();

            base.OnCreateView(inflater, container, savedInstanceState);

            var root = ViewBuilder.CreateView<LinearLayout>(this.Context, ViewBuilder.Match, ViewBuilder.Wrap);
            root.Orientation = global::Android.Widget.Orientation.Vertical;
            root.SetBackgroundColor(Colors.Background.ToColor());
            root.SetPadding(Dimensions.Padding);
            root.SetGravity(GravityFlags.Center);

            // A 48dp row whose width is shared by the three inputs and the fixed-size send button.
            var inputLayout = ViewBuilder.CreateView<LinearLayout>(this.Context, ViewBuilder.Match, ViewExtensions.DpToPx(48));
            inputLayout.Orientation = global::Android.Widget.Orientation.Horizontal;
            root.AddView(inputLayout);
            inputLayout.SetWeight(1f);

            _errorText = ViewBuilder.CreateView<TextView>(this.Context, ViewBuilder.Match, ViewBuilder.Wrap);
            _errorText.SetSize(Dimensions.LabelSize);
            _errorText.SetTextColor(Colors.Error.ToColor());
            root.AddView(_errorText);
            // Hidden from the start; the ErrorText setter shows it once a non-empty message
            // arrives.
            _errorText.Visibility = ViewStates.Gone;

            // Width 0 so the weights set after adding the inputs decide the widths.
            _zipCodeInput = ViewBuilder.CreateView<AppInput>(this.Context, 0, ViewExtensions.DpToPx(48));
            _zipCodeInput.SetSingleLine();
            _zipCodeInput.SetMarginRight(Dimensions.Padding);

            _houseNumberInput = ViewBuilder.CreateView<AppInput>(this.Context, 0, ViewExtensions.DpToPx(48));
            // Only the house number field gets the number input class; zip code and suffix keep
            // their default input type.
            _houseNumberInput.InputType = InputTypes.ClassNumber;
            _houseNumberInput.SetSingleLine();
            _houseNumberInput.SetMarginRight(Dimensions.Padding);

            _houseNumberSuffixInput = ViewBuilder.CreateView<AppInput>(this.Context, 0, ViewExtensions.DpToPx(48));
            _houseNumberSuffixInput.SetSingleLine();
            _houseNumberSuffixInput.SetMarginRight(Dimensions.Padding);

            inputLayout.AddView(_zipCodeInput);
            inputLayout.AddView(_houseNumberInput);
            inputLayout.AddView(_houseNumberSuffixInput);

            // With the send button fixed at 48dp, the remaining width is split 45:27:27, e.g.
            // 990px left over gives the zip code 450px and each house number field 270px.
            _zipCodeInput.SetWeight(45f);
            _houseNumberInput.SetWeight(27f);
            _houseNumberSuffixInput.SetWeight(27f);

            _sendButton = ViewBuilder.CreateView<LinearLayout>(this.Context, ViewExtensions.DpToPx(48), ViewExtensions.DpToPx(48));
            _sendButton.SetGravity(GravityFlags.Center);

            _sendIcon = ViewBuilder.CreateView<ImageView>(this.Context, ViewExtensions.DpToPx(24), ViewExtensions.DpToPx(24));
            _sendButton.AddView(_sendIcon);


            var gradientDrawable = new GradientDrawable();
            // On the 48dp square button the oval shape draws as a circle; otherwise the corners
            // use the shared radius converted from dp to pixels.
            if(Core.UI.Constants.FullyRoundedButtons)
            {
                gradientDrawable.SetShape(ShapeType.Oval);
            }
            else
            {
                gradientDrawable.SetCornerRadius(ViewExtensions.DpToPx(Core.UI.Constants.ViewCornerRadius));
            }
            gradientDrawable.SetColor(Colors.PrimaryButton.ToColor());
            _sendButton.Background = gradientDrawable;
            inputLayout.AddView(_sendButton);

            // Removing before adding keeps exactly one handler attached to the button.
            _sendButton.Click -= OnSendClick;
            _sendButton.Click += OnSendClick;

            var set = this.CreateBindingSet();
            
            set.Bind(_zipCodeInput).For(nameof(_zipCodeInput.Text)).To(x => x.ZipCode).TwoWay();
            set.Bind(_zipCodeInput).For(nameof(_zipCodeInput.Typed)).To(x => x.ZipCode);
            set.Bind(_zipCodeInput).For(nameof(_zipCodeInput.Hint)).To(x => x.T_ZipCodePlaceholder).OneWay();
            set.Bind(_zipCodeInput).For(nameof(_zipCodeInput.ValidationError)).To(x => x.HasZipCodeValidationError);

            set.Bind(_houseNumberInput).For(nameof(_houseNumberInput.Text)).To(x => x.HouseNumber).TwoWay();
            set.Bind(_houseNumberInput).For(nameof(_houseNumberInput.Typed)).To(x => x.HouseNumber);
            set.Bind(_houseNumberInput).For(nameof(_houseNumberInput.Hint)).To(x => x.T_HouseNumberPlaceholder).OneWay();
            set.Bind(_houseNumberInput).For(nameof(_houseNumberInput.ValidationError)).To(x => x.HasHouseNumberValidationError);

            set.Bind(_houseNumberSuffixInput).For(nameof(_houseNumberSuffixInput.Text)).To(x => x.HouseNumberSuffix).TwoWay();
            set.Bind(_houseNumberSuffixInput).For(nameof(_houseNumberSuffixInput.Typed)).To(x => x.HouseNumberSuffix);
            set.Bind(_houseNumberSuffixInput).For(nameof(_houseNumberSuffixInput.Hint)).To(x => x.T_HouseNumberSuffixPlaceholder).OneWay();
            set.Bind(_houseNumberSuffixInput).For(nameof(_houseNumberSuffixInput.ValidationError)).To(x => x.HasHouseNumberSuffixValidationError);

            set.Bind(this).For(nameof(_errorText.Text)).To(x => x.ValidationError).OneWay();
            // ValidationError reaches the error line through the ErrorText setter, which also
            // controls whether it is visible.
            set.Bind(this).For(nameof(ErrorText)).To(x => x.ValidationError).OneWay();

            // C_Send goes to the SendCommand property rather than straight to the button, so the
            // setter can keep it, hand it to the base class and set the icon.
            set.Bind(this).For(nameof(SendCommand)).To(x => x.C_Send);

            set.Apply();

            return root;
        }

        public string ErrorText
        {
            set
            {
                // Null or empty hides the line but leaves the previous text on the hidden view;
                // any other value replaces the text and makes it visible.
                if(value != null && !string.IsNullOrEmpty(value))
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

        /// <summary>
        /// Bound to C_Send: kept for the send button, its icon shown on the button.
        /// </summary>
        public new Zaldenia.Core.Commands.ZaldeniaCommand SendCommand
        {
            get => _sendCommand;
            // Hides the base property; the value is also assigned to base.SendCommand so the base
            // class holds the same command. The icon changes only when the command is an
            // IIconCommand with a non-null Icon, so a command without one leaves the previous
            // image in place.
            set
            {
                _sendCommand = value;
                base.SendCommand = value;
                if ((value as Core.Contracts.IIconCommand)?.Icon is { } icon)
                    _sendIcon.SetImageDrawable(icon.ToDrawable());
            }
        }

        private void OnSendClick(object? sender, EventArgs e)
        {
            // The zip code field's text is the command parameter; house number and suffix reach
            // the view model only through their two-way bindings.
            _sendCommand?.Execute(_zipCodeInput.Text);
        }
    }
}
