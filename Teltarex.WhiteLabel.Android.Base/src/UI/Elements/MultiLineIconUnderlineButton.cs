/*
 * Renders a command as underlined, possibly multi-line text with an optional 16dp icon placed
 * inline after the last word. SetCommand stores the command, binds it through BindCommand, and
 * then copies the icon and the text from it. The binding's callbacks keep Enabled in step with
 * CanExecuteResult and refresh the title when the command's Text changes. The icon must be set
 * before the title is rendered, because only the Title setter builds the spannable text;
 * CommandSet follows that order.
 */
using System;
using System.ComponentModel;
using Android.Content;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.Base.Mvx;
using Zaldenia.Android.Base.Mvx.Bindings;
using Zaldenia.Android.Base.Mvx.Contracts;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Core.Commands;
using Zaldenia.Core.UI;
using Teltarex.WhiteLabel.Core.Commands;
using Colors = Teltarex.WhiteLabel.Core.UI.Colors;
using Dimensions = Teltarex.WhiteLabel.Android.Base.Common.Resources.Dimensions;
using Fonts = Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts;
using TextUtils = Zaldenia.Android.Utils.TextUtils;

namespace Teltarex.WhiteLabel.Android.Base.UI.Elements
{
    public class MultiLineIconUnderlineButton : TextView, IZaldeniaCommandBinding
    {
        private ImageSpan _imageSpan;

        private string _title;

        private ZaldeniaImage? _icon;

        public event EventHandler OnClicked;
        
        public MultiLineIconUnderlineButton(Context context) : base(context)
        {
            LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
            SetMinimumHeight(Dimensions.ButtonHeight);
            TextUtils.SetSize(this, Dimensions.ButtonTitleSize);
            TextUtils.SetFont(this, Fonts.Regular);
            Gravity = GravityFlags.CenterVertical | GravityFlags.Left;
            SetTextColor(Colors.Primary.ToColor());
            PaintFlags = global::Android.Graphics.PaintFlags.UnderlineText;
        }

        public ZaldeniaCommand Command { get; set; }
        
        public object Parameter { get; set; }
        
        public void CommandSet()
        {
            // Only Command instances carry an Icon; for other commands the earlier icon is kept.
            if (Command is Command command)
            {
                Icon = command.Icon;
            }
            Title = Command?.Text;
        }

        public string Title
        {
            set
            {
                // The appended space is the character the image span replaces, so the icon follows
                // the text; a null value yields a title of just " ".
                _title = value + " ";
                if (_imageSpan != null && !string.IsNullOrWhiteSpace(_title))
                {
                    var stringBuilder = new SpannableStringBuilder(_title);
                    // Spans only the final character: for "Save " (length 5) the span covers index
                    // 4 to 5.
                    stringBuilder.SetSpan(_imageSpan, _title.Length - 1, _title.Length, SpanTypes.ExclusiveExclusive);
                    SetText(stringBuilder, BufferType.Spannable);
                }
                else
                {
                    Text = _title;
                }
            }
        }

        public ZaldeniaImage? Icon
        {
            set
            {
                // An identical reference skips rebuilding; a new value does not redraw the text
                // until Title is set again.
                if (_icon != value)
                {
                    _icon = value;
                    var drawable = _icon?.ToDrawable();
                    if (drawable == null)
                    {
                        _imageSpan = null;
                        return;
                    }
                    // Bounds from 4dp to 20dp horizontally give a 16dp-wide icon with a 4dp gap
                    // from the preceding text.
                    drawable.SetBounds(4.DpToPx(), 0, 16.DpToPx() + 4.DpToPx(), 16.DpToPx());
                    _imageSpan = new ImageSpan(drawable, SpanAlign.Baseline);
                }
            }
        }

        public void OnClick(object sender, EventArgs e)
        {
            OnClicked?.Invoke(sender, e);
            // Expects Command to be set, normally through SetCommand.
            Command.Execute(Parameter);
        }
        
        public void OnExecuteChanged(object sender, EventArgs e)
        {
            Enabled = Command.CanExecuteResult;
        }
        
        public void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Text")
            {
                Title = Command?.Text;
            }
        }

        public void SetCommand(ZaldeniaCommand command)
        {
            Command = command;
            this.BindCommand();
            CommandSet();
        }
    }
}
