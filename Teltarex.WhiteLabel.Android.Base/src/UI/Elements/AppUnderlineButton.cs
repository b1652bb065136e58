/*
 * A text-only button that implements the command binding contract. The binding sets Command and
 * Parameter, then calls CommandSet, and later forwards OnExecuteChanged and OnPropertyChanged.
 * Text and enabled state follow the command, and updates that may arrive off the main thread are
 * posted to it. A tap raises OnClicked first and then executes the command with Parameter.
 */
using System.ComponentModel;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Microsoft.Maui.ApplicationModel;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Android.Base.Mvx.Contracts;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Core.Commands;
using Fonts = Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts;

namespace Teltarex.WhiteLabel.Android.Base.UI.Elements
{
    /// <summary>
    /// A button shown as underlined text (secondary actions such as "more information" or "try the
    /// demo"), centred in its height. It runs its command when tapped.
    /// </summary>
    public class AppUnderlineButton : LinearLayout, IZaldeniaCommandBinding
    {
        private readonly TextView _text;

        public AppUnderlineButton(Context context) : base(context)
        {
            SetGravity(GravityFlags.Center);
            this.SetMinimumHeight(Dimensions.ButtonHeight);

            _text = ViewBuilder.CreateView<TextView>(context, ViewBuilder.Wrap, ViewBuilder.Wrap);
            _text.Gravity = GravityFlags.Center;
            _text.SetSize(Dimensions.ButtonTitleSize);
            _text.SetFont(Fonts.Regular);
            _text.SetTextColor(Colors.UnderlinedButton.ToColor());
            _text.PaintFlags = PaintFlags.UnderlineText;
            AddView(_text);

            // The layout's own Click drives OnClick, so a tap anywhere in the button's height
            // counts, not only on the text.
            Click += OnClick;
        }

        public string Text
        {
            get => _text.Text;
            set => _text.Text = value;
        }

        public ZaldeniaCommand Command { get; set; }
        public object Parameter { get; set; }

        public event EventHandler OnClicked;

        public void CommandSet()
        {
            _text.Text = Command?.Text;
            // A null command leaves the button disabled.
            IsEnabled = Command?.CanExecuteResult ?? false;
            // Asks the command to evaluate CanExecute with a null argument, not with Parameter.
            Command?.CanExecute(null);
        }

        public bool IsEnabled
        {
            set
            {
                // Command state may change on another thread; disabled shows at 42% opacity.
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    Alpha = value ? 1.0f : 0.42f;
                    Enabled = value;
                    Clickable = value;
                });
            }
        }

        public void OnClick(object sender, EventArgs e)
        {
            // Returns only when both flags are false; IsEnabled always sets the two together, so
            // they normally match.
            if (!Enabled && !Clickable) return;

            // Listeners run before the command, and they run even when no command is bound.
            OnClicked?.Invoke(sender, e);
            Command?.Execute(Parameter);
        }

        public void OnExecuteChanged(object sender, EventArgs e)
        {
            // Uses the command's last CanExecute result; a null command disables the button.
            IsEnabled = Command?.CanExecuteResult ?? false;
        }

        public void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            MainThread.BeginInvokeOnMainThread(() =>
            {
                // Only a change of the command's Text property refreshes the label; other property
                // changes are ignored here.
                if (e.PropertyName == "Text")
                    _text.Text = Command?.Text;
            });
        }
    }
}
