/*
 * A themed LinearLayout button that shows a progress spinner, an icon and a caption in one row,
 * and colors a single GradientDrawable background by button type and color scheme. Init builds the
 * children, applies the default type and size, hides the icon and adds the children in an order
 * set by Constants.ButtonIconAlignLeft. SetCommand stores a ZaldeniaCommand, binds it and pulls in
 * its caption, icon and enabled state. Later, OnExecuteChanged and OnPropertyChanged update the
 * enabled state, caption and spinner on the main thread. OnClick raises OnClicked and then
 * executes the command with Parameter.
 */
using System;
using System.ComponentModel;
using Android.Animation;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Views;
using Android.Widget;
using Teltarex.WhiteLabel.Android.Base.Contracts;
using Teltarex.WhiteLabel.Android;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Core.Contracts;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Android.Base.Mvx.Bindings;
using Zaldenia.Android.Base.Mvx.Contracts;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Android.UI.ViewProperties;
using Zaldenia.Android.Utils;
using Zaldenia.Android.Widget.Progress;
using Zaldenia.Core.Commands;
using Zaldenia.Core.Interactions;
using static Zaldenia.Android.UI.ViewExtensions;
using static Zaldenia.Android.UI.ViewBuilder;
using static Zaldenia.Android.Utils.TextUtils;
using Fonts = Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts;

namespace Teltarex.WhiteLabel.Android.Base.UI.Elements
{
    /// <summary>
    /// Themed button made of a spinner, an icon and a caption in one row. It can be driven by a
    /// ZaldeniaCommand, which supplies the caption, the icon, the enabled state and the loading state.
    /// </summary>
    public class AppButton : LinearLayout, IZaldeniaCommandBinding
    {
        public event EventHandler OnClicked;

        private CircleProgressView _loader;
        private TextView _text;
        private ImageView _icon;

        /// <summary>
        /// The type from the last SetButtonType call. SetIcon reads it to choose caption padding,
        /// so changing the type after an icon is set does not redo that padding.
        /// </summary>
        private ButtonType _type;

        /// <summary>
        /// Starts white until SetButtonType replaces it with the caption color. It is kept so
        /// EnableIconTint can reapply the tint after clearing it.
        /// </summary>
        private Color _iconColor = Colors.White.ToColor();
        /// <summary>
        /// The view's background; SetButtonType changes its fill and stroke in place instead of
        /// replacing it.
        /// </summary>
        private GradientDrawable _drawable;

        /// <summary>
        /// When true, ChangeButtonEnabled shows the spinner for exactly as long as the button is
        /// disabled.
        /// </summary>
        private bool _enabledLoader;
        private bool _enableIconTint = true;

        public ZaldeniaCommand Command { get; set; }
        /// <summary>
        /// Passed to Command.Execute on each click.
        /// </summary>
        public object Parameter { get; set; }

        public AppButton(Context context) : base(context)
        {
            Init(context);
        }

        public bool EnableIconTint
        {
            get => _enableIconTint;
            set
            {
                _enableIconTint = value;

                // False removes the color filter so the icon keeps its own colors; true reapplies
                // the stored _iconColor.
                if (value == false)
                {
                    _icon?.SetColorFilter(null);
                    return;
                }
                
                _icon?.SetColorFilter(_iconColor);
            }
        }

        // Set the button size
        public void SetButtonSize(ButtonSizeType size = ButtonSizeType.Default)
        {
            // Init always assigns LayoutParameters, so this is not null. The height is reset to
            // ButtonHeight whatever size is requested.
            ViewGroup.LayoutParams parameters = LayoutParameters;
            parameters.Height = Dimensions.ButtonHeight;

            ViewGroup.LayoutParams textViewParams = _text.LayoutParameters;
            // Size values other than Default and Wrap leave both widths as they were.
            switch (size)
            {
                case ButtonSizeType.Default:
                    parameters.Width = ViewGroup.LayoutParams.MatchParent;
                    textViewParams.Width = ViewGroup.LayoutParams.MatchParent;
                    break;
                case ButtonSizeType.Wrap:
                    parameters.Width = ViewGroup.LayoutParams.WrapContent;
                    textViewParams.Width = ViewGroup.LayoutParams.WrapContent;
                    break;
            }

            // The parameter objects are assigned back so the changed widths take effect.
            LayoutParameters = parameters;
            _text.LayoutParameters = textViewParams;

            Invalidate();
            RequestLayout();
        }

        public void SetDefaultWidth(int defaultWidth)
        {
            // The minimum width applies to the caption, not the whole button.
            _text?.SetMinimumWidth(defaultWidth);

            Invalidate();
            RequestLayout();
        }

        public bool IsInverted
        {
            // Both branches go through SetButtonType with its default enabledLoader, so setting
            // this property also turns the loader-on-disable behaviour off.
            set
            {
                if (value)
                {
                    SetButtonType(ButtonType.Border, ColorScheme.Primary);
                }
                else
                {
                    SetButtonType(ButtonType.Default, ColorScheme.Primary);
                }
            }
        }

        public void SetButtonType(ButtonType type = ButtonType.Default, ColorScheme scheme = ColorScheme.Primary, bool enabledLoader = false)
        {
            _enabledLoader = enabledLoader;
            _type = type; 
            
            // Primary colors are the starting values, so a scheme outside the two cases below
            // keeps them.
            Color fillColor = Colors.PrimaryButton.ToColor();
            Color strokeColor = Colors.PrimaryButton.ToColor();
            Color textColor = Colors.PrimaryButtonText.ToColor();

            switch (scheme)
            {
                case ColorScheme.Primary:
                    fillColor = Colors.PrimaryButton.ToColor();
                    strokeColor = Colors.PrimaryButton.ToColor();
                    textColor = Colors.PrimaryButtonText.ToColor();
                    break;
                case ColorScheme.Secondary:
                    fillColor = Colors.SecondaryButton.ToColor();
                    strokeColor = Colors.SecondaryButton.ToColor();
                    textColor = Colors.SecondaryButtonText.ToColor();
                    break;
            }

            // Border and Text types have a transparent fill, so the caption takes the button color
            // instead of the button-text color. Example: Border with Secondary has a
            // SecondaryButton stroke and a SecondaryInvertedButtonText caption.
            if ((type == ButtonType.Border || type == ButtonType.Text) && scheme == ColorScheme.Primary)
            {
                textColor =  Colors.PrimaryButton.ToColor();
            }

            if (type == ButtonType.Border && scheme == ColorScheme.Secondary)
            {
                textColor = Colors.SecondaryInvertedButtonText.ToColor();
            }
            
            if (type == ButtonType.Text && scheme == ColorScheme.Secondary)
            {
                textColor = Colors.Primary.ToColor();
            }

            switch (type)
            {
                case ButtonType.Default:
                    // Fill and stroke use strokeColor, which equals fillColor in both known
                    // schemes.
                    _drawable.SetColor(strokeColor);
                    _drawable.SetStroke(Dimensions.ButtonStrokeSize, strokeColor);
                    _text?.SetTextColor(textColor);
                    _loader?.SetColor(textColor);
                    
                    _iconColor = textColor;
                    _icon?.SetColorFilter(_iconColor);

                    this.SetPadding(DpToPx(20), 0);
                    break;
                case ButtonType.Border:
                    _drawable.SetColor(Color.Transparent);
                    _drawable.SetStroke(Dimensions.ButtonStrokeSize, fillColor);
                    _text?.SetTextColor(textColor);
                    _loader?.SetColor(textColor);
                    
                    _iconColor = textColor;
                    _icon?.SetColorFilter(_iconColor);

                    this.SetPadding(DpToPx(20), 0);
                    break;
                case ButtonType.Text:
                    _drawable.SetColor(Color.Transparent);
                    _drawable.SetStroke(Dimensions.ButtonStrokeSize, Color.Transparent);
                    _text?.SetTextColor(textColor);
                    // Unlike the other types, the Text type colors the spinner with strokeColor
                    // rather than the caption color.
                    _loader?.SetColor(strokeColor);
                    
                    _iconColor = textColor;
                    _icon?.SetColorFilter(_iconColor);
                    
                    this.SetPadding(0, 0);
                    break;
            }
        }

        void ChangeButtonEnabled(bool enabled)
        {
            // The work is posted to the main thread so command events can call this method from
            // any thread. Disabled buttons are drawn at 42% opacity.
            MainThread.BeginInvokeOnMainThread(() =>
            {
                Alpha = enabled ? 1 : 0.42f;
                Enabled = enabled;
                Clickable = enabled;

                if (_enabledLoader)
                {
                    ShowLoader(!enabled);
                }
            });
        }
        
        public bool DisableTransition
        {
            // Any assigned value, true or false, removes the layout transition.
            set { LayoutTransition = null; }
        }

        public bool SingleLine
        {
            set
            {
                if (_text is null)
                    return;
                
                _text.SetSingleLine(value);
                // The cast expects LinearLayout.LayoutParams. With single line the caption wraps
                // its text; otherwise width 0 with weight 1 makes it take whatever row width is
                // left.
                var parameters = _text.LayoutParameters as LinearLayout.LayoutParams;
                parameters.Width = (value) ? Wrap : 0;
                parameters.Weight = 1;
                _text.LayoutParameters = parameters;
                _text.Gravity = GravityFlags.CenterVertical | GravityFlags.Left;
            }
        }

        void Init(Context context)
        {
            // Animates layout changes such as the spinner or icon appearing.
            LayoutTransition = new LayoutTransition();
            LayoutParameters = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, Dimensions.ButtonHeight);
            SetMinimumHeight(Dimensions.ButtonHeight);
            SetGravity(GravityFlags.CenterVertical | GravityFlags.Left);

            _text = CreateView<TextView>(context, Wrap, Wrap);
            _text.Ellipsize = global::Android.Text.TextUtils.TruncateAt.End;
            _text.SetSingleLine();
            _text.SetSize(Dimensions.ButtonTitleSize);
            _text.SetFont(Fonts.Bold);
            _text.Gravity = GravityFlags.Center;
            _text.AlignToParent(XAlign.Center, YAlign.Center);

            _loader = CreateView<CircleProgressView>(context, Dimensions.ButtonLoaderSize);
            _loader.SetThickness(3);
            _loader.Gone();

            _icon = CreateView<ImageView>(context, Dimensions.ButtonIconSize, Dimensions.ButtonIconSize);
            
            _drawable = new GradientDrawable();
            _drawable.SetStroke(Dimensions.ButtonStrokeSize, Color.Transparent);
            _drawable.SetColor(Color.Transparent);
            // With FullyRoundedButtons, a radius of half the height gives pill-shaped ends.
            _drawable.SetCornerRadius(Constants.FullyRoundedButtons ? Dimensions.ButtonHeight / 2F : ViewExtensions.DpToPx(Constants.ViewCornerRadius));
            _drawable.SetColor(Color.Transparent);
            Background = _drawable;

            // Defaults are the Default type, the Primary scheme, the loader flag off and a
            // full-width size. SetButtonSize needs the LayoutParameters assigned above.
            SetButtonType();
            SetButtonSize();
            
            // Called with no drawable, this hides the icon until a command or caller supplies one.
            SetIcon();
            
            // The order of the AddView calls sets the order of the children in the row.
            if (Constants.ButtonIconAlignLeft)
            {
                AddView(_loader);
                AddView(_icon);
                AddView(_text);
            }
            else
            {
                AddView(_text);
                AddView(_loader);
                AddView(_icon);
            }
        }

        public void CommandSet()
        {
            // A null command clears the caption.
            _text.Text = Command?.Text;

            if (Command is IIconCommand iconCommand)
            {
                SetIcon(iconCommand.Icon?.ToDrawable());
            }
            else
            {
                SetIcon(null);
            }
            
            // A null command leaves the button disabled.
            ChangeButtonEnabled(Command?.CanExecuteResult ?? false);
            Command?.CanExecute(null);
        }
        
        public void SetIcon(Drawable icon = null)
        {
            _icon.SetImageDrawable(icon);

            if (icon != null)
            {
                _icon.Show();
                
                // For the Text type the 8 dp gap goes on the caption side that faces the icon,
                // which depends on the alignment constant.
                if (_type == ButtonType.Text)
                {
                    _text.SetPaddingRight(Constants.ButtonIconAlignLeft ? 0 : DpToPx(8));
                    _text.SetPaddingLeft(Constants.ButtonIconAlignLeft ? DpToPx(8) : 0);
                    return;
                }
                
                _text.SetPaddingRight(DpToPx(8));
                _text.SetPaddingLeft(0);

                (_loader.LayoutParameters as RelativeLayout.LayoutParams)?.RemoveRule(LayoutRules.AlignParentLeft);
                _loader.AlignToParent(XAlign.Left, YAlign.Center);

                (_icon.LayoutParameters as RelativeLayout.LayoutParams)?.RemoveRule(LayoutRules.AlignParentLeft);
                _icon.AlignToParent(XAlign.Left, YAlign.Center);
                
                return;
            }
            
            _icon.Gone();
        }

        public void OnClick(object sender, EventArgs e)
        {
            // This returns only when both flags are false; ChangeButtonEnabled always sets them
            // together.
            if (Enabled == false && Clickable == false)
                return;
            
            // OnClicked listeners run before the command executes.
            OnClicked?.Invoke(sender, e);
            Command?.Execute(Parameter);
        }

        public void OnExecuteChanged(object sender, EventArgs e)
        {
            // Reads the cached CanExecuteResult; a missing command disables the button.
            ChangeButtonEnabled(Command?.CanExecuteResult ?? false);
        }

        public void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            MainThread.BeginInvokeOnMainThread(() =>
            {
                // Command is checked inside the posted action because it may have changed before
                // the action runs.
                if (Command is null) return;

                // Only the Text property and, for loader commands, IsLoading are handled; other
                // property names are ignored.
                if (e.PropertyName == nameof(Command.Text))
                {
                    _text.Text = Command.Text;
                }

                // The spinner follows IsLoading only when the command implements ILoaderCommand.
                if (!(Command is ILoaderCommand loaderCommand)) return;

                if (e.PropertyName == nameof(loaderCommand.IsLoading))
                {
                    ShowLoader(loaderCommand.IsLoading);
                }
            });
        }

        /// <summary>
        /// This method does not switch threads; the calls shown here make it from inside
        /// main-thread actions.
        /// </summary>
        public void ShowLoader(bool loading)
        {
            if (loading)
            {
                _loader?.Show();
            }
            else
            {
                _loader.Gone();
            }
        }

        public void SetCommand(ZaldeniaCommand command)
        {
            // Command must be assigned first, because BindCommand and CommandSet both read it.
            Command = command;
            this.BindCommand();
            CommandSet();
        }
    }
}
