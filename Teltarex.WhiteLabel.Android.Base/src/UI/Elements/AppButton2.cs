/*
 * A command-bound button: a RelativeLayout that draws its own rounded GradientDrawable background,
 * with a centred label and a spinner and an icon on the same side. SetButtonType (run from the
 * constructor) or SetPublicButtonType chooses the fill, stroke and content colours for a
 * ButtonType and ColorScheme. Both record the content colour in _iconColor, which EnableIconTint
 * reuses. SetCommand stores a ZaldeniaCommand and copies its text, icon and can-execute state.
 * OnExecuteChanged and OnPropertyChanged then keep the view in step, switching to the main thread
 * for view changes. When _enabledLoader is set, a disabled command swaps the icon for the spinner.
 */
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.Contracts;
using Teltarex.WhiteLabel.Core.UI;
using Android.Animation;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.Base.Mvx.Bindings;
using Zaldenia.Android.Base.Mvx.Contracts;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using Zaldenia.Android.Widget.Progress;
using Zaldenia.Core.Commands;
using Zaldenia.Core.Interactions;
using System;
using System.ComponentModel;
using Fonts = Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts;

namespace Teltarex.WhiteLabel.Android.Base.UI.Elements
{
    public partial class AppButton2 : RelativeLayout, IZaldeniaCommandBinding
    {
        TextView _text;
        CircleProgressView _loader;
        ImageView _icon;
        GradientDrawable _drawable;

        /// <summary>
        /// Last content colour picked by a styling method, kept so that turning EnableIconTint back
        /// on restores the same tint.
        /// </summary>
        Color _iconColor = Colors.PrimaryButtonText.ToColor();

        bool _enableIconTint = true;

        /// <summary>
        /// Turning this off removes the icon's colour filter, and turning it on applies _iconColor
        /// again. SetPublicButtonType applies _iconColor without reading this flag.
        /// </summary>
        public bool EnableIconTint
        {
            get { return _enableIconTint; }
            set
            {
                _enableIconTint = value;
                if (!value)
                {
                    _icon?.SetColorFilter(null);
                    return;
                }
                _icon?.SetColorFilter(_iconColor);
            }
        }

        ButtonType _type;
        /// <summary>
        /// Set only through the styling methods. When true, ChangeButtonEnabled shows the spinner
        /// while the button is disabled and the icon while it is enabled.
        /// </summary>
        bool _enabledLoader;

        public AppButton2(Context context) : base(context)
        {
            Init(context);
        }

        /// <summary>
        /// Write-only. True adds padding around the label and lets it wrap, while false removes the
        /// padding and goes back to a single ellipsized line.
        /// </summary>
        public bool IsMultiline
        {
            set
            {
                _text.SetPadding(value ? Dimensions.Padding * 2 : 0, value ? Dimensions.Padding : 0);
                _text.SetSingleLine(!value);
            }
        }

        /// <summary>
        /// The value is ignored: any assignment, true or false, drops the LayoutTransition created
        /// in Init.
        /// </summary>
        public bool DisableTransition
        {
            set
            {
                LayoutTransition = null;
            }
        }

        /// <summary>
        /// Builds the background and the three child views, then applies the Default style. The
        /// stroke starts transparent, and SetButtonType later sets the colour that shows.
        /// </summary>
        void Init(Context context)
        {
            LayoutTransition = new LayoutTransition();
            LayoutParameters = new LayoutParams(LayoutParams.MatchParent, Dimensions.ButtonHeight);
            SetMinimumHeight(Dimensions.ButtonHeight);
            _drawable = new GradientDrawable();
            _drawable.SetStroke(Dimensions.ButtonStrokeSize, Color.Transparent);
            _drawable.SetColor((int)Color.Transparent);
            // Fully rounded buttons use half the height as the radius, giving pill ends. For
            // example, a 48 px button height gives a 24 px radius. Otherwise the radius is the
            // configured corner size in dp, converted to px.
            _drawable.SetCornerRadius(Constants.FullyRoundedButtons ? Dimensions.ButtonHeight / 2f : ViewExtensions.DpToPx(Constants.ViewCornerRadius));
            Background = _drawable;

            _text = ViewBuilder.CreateView<TextView>(context, ViewBuilder.Wrap, ViewBuilder.Wrap);
            _text.Gravity = GravityFlags.Center;
            _text.Ellipsize = global::Android.Text.TextUtils.TruncateAt.End;
            _text.SetSingleLine(true);
            _text.SetSize(Dimensions.ButtonTitleSize);
            _text.SetFont(Fonts.Bold);
            AddView(_text);

            _text.CenterInParent();

            // The spinner starts hidden and appears only through ShowLoader(true).
            _loader = ViewBuilder.CreateView<CircleProgressView>(context, Dimensions.ButtonLoaderSize);
            _loader.SetThickness(3);
            _loader.Visibility = ViewStates.Gone;
            AddView(_loader);
            _loader.AlignToParent(Constants.ButtonIconAlignLeft ? Zaldenia.Android.UI.ViewProperties.XAlign.Left : Zaldenia.Android.UI.ViewProperties.XAlign.Right, Zaldenia.Android.UI.ViewProperties.YAlign.Center);

            // The icon sits on the same side and at the same vertical centre as the spinner, so
            // ShowLoader can swap one for the other in place.
            _icon = ViewBuilder.CreateView<ImageView>(context, Dimensions.ButtonIconSize, Dimensions.ButtonIconSize);
            AddView(_icon);
            _icon.AlignToParent(Constants.ButtonIconAlignLeft ? Zaldenia.Android.UI.ViewProperties.XAlign.Left : Zaldenia.Android.UI.ViewProperties.XAlign.Right, Zaldenia.Android.UI.ViewProperties.YAlign.Center);

            SetButtonType(ButtonType.Default);
        }

        /// <summary>
        /// Copies the current command state into the view. With no command the text and icon are
        /// cleared and the button is disabled, because the cached CanExecuteResult falls back to
        /// false.
        /// </summary>
        public void CommandSet()
        {
            _text.Text = Command?.Text;
            SetIcon((Command as Core.Contracts.IIconCommand)?.Icon?.ToDrawable());
            ChangeButtonEnabled(Command?.CanExecuteResult ?? false);
            // Its return value is discarded. The enabled state above comes from the cached
            // CanExecuteResult, and later changes arrive through OnExecuteChanged.
            Command?.CanExecute(null);
        }

        public event EventHandler OnClicked;

        public void OnClick(object sender, EventArgs e)
        {
            // Returns early only when the button is both disabled and not clickable.
            // ChangeButtonEnabled always sets these two properties to the same value.
            if(!Enabled && !Clickable)
                return;

            // The plain event fires before the command runs, and both receive the click even if
            // Command is null.
            OnClicked?.Invoke(sender, e);
            Command?.Execute(Parameter);
        }

        public void OnExecuteChanged(object sender, EventArgs e)
        {
            ChangeButtonEnabled(Command?.CanExecuteResult ?? false);
        }

        /// <summary>
        /// Only the "Text" and "IsLoading" property names are handled. "IsLoading" is acted on only
        /// when the command also implements ILoaderCommand.
        /// </summary>
        public void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            MainThread.BeginInvokeOnMainThread(() =>
            {
                if (e.PropertyName == "Text")
                {
                    _text.Text = Command.Text;
                }

                if (Command is Core.Contracts.ILoaderCommand command && e.PropertyName == "IsLoading")
                {
                    ShowLoader(command.IsLoading);
                }
            });
        }

        public ZaldeniaCommand Command { get; set; }
        public object Parameter { get; set; }

        /// <summary>
        /// CommandSet reads Command, so the assignment has to come before it.
        /// </summary>
        public void SetCommand(ZaldeniaCommand command)
        {
            Command = command;
            this.BindCommand();

            CommandSet();
        }

        /// <summary>
        /// A null drawable hides the icon, so a command without an icon leaves no empty space
        /// beside the label.
        /// </summary>
        void SetIcon(Drawable icon = null)
        {
            _icon.SetImageDrawable(icon);

            _icon.Visibility = icon != null ? ViewStates.Visible : ViewStates.Gone;
        }

        /// <summary>
        /// Colours are chosen in two steps. The scheme picks the border, fill and text colours, and
        /// then unfilled types replace the text colour, because the default text colour is meant to
        /// sit on a filled background.
        /// </summary>
        public void SetPublicButtonType(ButtonType type = ButtonType.Default, ColorScheme scheme = ColorScheme.Primary, bool enabledLoader = false)
        {
            _enabledLoader = enabledLoader;
            _type = type;

            var borderColor = Colors.PrimaryButton.ToColor();
            var background = Colors.PrimaryButton.ToColor();
            var text = Colors.PrimaryButtonText.ToColor();

            // Any scheme other than Primary or Secondary keeps the primary defaults set above.
            switch (scheme)
            {
                case ColorScheme.Primary:
                    borderColor = Colors.PrimaryButton.ToColor();
                    background = Colors.PrimaryButton.ToColor();
                    text = Colors.PrimaryButtonText.ToColor();
                    break;

                case ColorScheme.Secondary:
                    borderColor = Colors.SecondaryButton.ToColor();
                    background = Colors.SecondaryButton.ToColor();
                    text = Colors.SecondaryButtonText.ToColor();
                    break;
            }

            // A Border or Text button has no fill, so the primary text takes the border colour
            // instead of the text colour meant for a filled button.
            if ((type == ButtonType.Border || type == ButtonType.Text) && scheme == ColorScheme.Primary)
            {
                text = Colors.PrimaryButton.ToColor();
            }

            // For example, Border with Secondary gives a transparent fill, a SecondaryButton
            // stroke, and SecondaryInvertedButtonText for the label, spinner and icon.
            if (type == ButtonType.Border && scheme == ColorScheme.Secondary)
            {
                text = Colors.SecondaryInvertedButtonText.ToColor();
            }

            // Text with Secondary gives Primary-coloured text, while the spinner still uses the
            // SecondaryButton colour held in background.
            if (type == ButtonType.Text && scheme == ColorScheme.Secondary)
            {
                text = Colors.Primary.ToColor();
            }


            switch (type)
            {
                case ButtonType.Default:
                    _drawable.SetColor((int)background);
                    _drawable.SetStroke(Dimensions.ButtonStrokeSize, background);
                    _text?.SetTextColor(text);
                    _loader?.SetColor(text);
                    _iconColor = text;
                    _icon?.SetColorFilter(_iconColor);

                    this.SetPadding(ViewExtensions.DpToPx(20), 0);
                    break;
                case ButtonType.Border:
                    _drawable.SetColor((int)Color.Transparent);
                    _drawable.SetStroke(Dimensions.ButtonStrokeSize, borderColor);

                    _text?.SetTextColor(text);
                    _loader?.SetColor(text);
                    _iconColor = text;
                    _icon?.SetColorFilter(_iconColor);

                    this.SetPadding(ViewExtensions.DpToPx(20), 0);
                    break;
                case ButtonType.Text:
                    _drawable.SetColor((int)Color.Transparent);
                    _drawable.SetStroke(Dimensions.ButtonStrokeSize, Color.Transparent);

                    _text?.SetTextColor(text);
                    // A Text button colours its spinner with the scheme's button colour rather
                    // than the text colour.
                    _loader?.SetColor(background);
                    _iconColor = text;
                    _icon?.SetColorFilter(_iconColor);

                    this.SetPadding(0, 0);
                    break;
            }
        }

        /// <summary>
        /// Used by Init. It always takes the primary colours and has no per-type text override, so
        /// a Border or Text button keeps PrimaryButtonText on its label and icon.
        /// </summary>
        void SetButtonType(ButtonType type = ButtonType.Default, bool enabledLoader = false)
        {
            _type = type;
            _enabledLoader = enabledLoader;

            var borderColor = Colors.PrimaryButton.ToColor();
            var background = Colors.PrimaryButton.ToColor();
            var text = Colors.PrimaryButtonText.ToColor();

            switch (type)
            {
                case ButtonType.Default:
                    _drawable.SetColor((int)background);
                    _drawable.SetStroke(Dimensions.ButtonStrokeSize, background);
                    _text?.SetTextColor(text);
                    _loader?.SetColor(text);
                    _icon?.SetColorFilter(text);

                    this.SetPadding(ViewExtensions.DpToPx(20), 0);
                    break;
                case ButtonType.Border:
                    _drawable.SetColor((int)Color.Transparent);
                    _drawable.SetStroke(Dimensions.ButtonStrokeSize, borderColor);

                    _text?.SetTextColor(text);
                    _loader?.SetColor(text);
                    _icon?.SetColorFilter(text);

                    this.SetPadding(ViewExtensions.DpToPx(20), 0);
                    break;
                case ButtonType.Text:
                    _drawable.SetColor((int)Color.Transparent);
                    _drawable.SetStroke(Dimensions.ButtonStrokeSize, Color.Transparent);

                    _text?.SetTextColor(text);
                    _loader?.SetColor(background);
                    _icon?.SetColorFilter(text);

                    this.SetPadding(0, 0);
                    break;
            }

            // Stored here for every type, so EnableIconTint can reapply it later.
            _iconColor = text;
        }

        /// <summary>
        /// Runs on the main thread, so command callbacks from any thread can call it. A disabled
        /// button is dimmed to 42% opacity and stops taking clicks.
        /// </summary>
        void ChangeButtonEnabled(bool enabled)
        {
            MainThread.BeginInvokeOnMainThread(() =>
            {
                Alpha = enabled ? 1f : 0.42f;
                Enabled = enabled;
                Clickable = enabled;

                if (_enabledLoader)
                    ShowLoader(!enabled);
            });
        }

        /// <summary>
        /// Shows either the spinner or the icon, never both. Hiding the spinner always shows the
        /// icon view, even when no icon drawable is set.
        /// </summary>
        public void ShowLoader(bool loading)
        {
            if (loading)
            {
                _icon?.Gone();
                _loader?.Show();
                return;
            }

            _loader?.Gone();
            _icon?.Show();
        }
    }
}
