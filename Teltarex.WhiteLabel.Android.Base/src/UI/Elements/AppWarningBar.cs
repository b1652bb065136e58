/*
 * Builds a horizontal warning band: a weighted vertical column with a bold title above a smaller
 * subtitle, and an underlined action label on the right. Title and subtitle collapse when they are
 * empty. The command arrives through IZaldeniaCommandBinding. CommandSet copies the command's text
 * to the action label and makes the band clickable, and a tap runs the command only when it can
 * execute. A Text change on the command runs CommandSet again on the main thread.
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
    /// A warning band across the screen (such as "demo mode active"): a bold title, a subtitle and,
    /// when there is a command, an underlined action on the right that runs it (the whole band can be
    /// tapped).
    /// </summary>
    public class AppWarningBar : LinearLayout, IZaldeniaCommandBinding
    {
        private readonly TextView _title;
        private readonly TextView _subtitle;
        private readonly TextView _action;

        public AppWarningBar(Context context) : base(context)
        {
            Orientation = Orientation.Horizontal;
            SetGravity(GravityFlags.CenterVertical);
            SetBackgroundColor(Colors.NoticeWarningBackground.ToColor());
            this.SetPadding(Dimensions.Padding, Dimensions.Padding / 2);

            // Width 0 with weight 1 makes the text column take all the width the action label
            // leaves, which pushes the action to the right edge.
            var texts = ViewBuilder.CreateView<LinearLayout>(context, 0, ViewBuilder.Wrap);
            texts.Orientation = Orientation.Vertical;
            AddView(texts);
            texts.SetWeight(1);

            _title = ViewBuilder.CreateView<TextView>(context, ViewBuilder.Match, ViewBuilder.Wrap);
            _title.SetFont(Fonts.Bold);
            _title.SetSize(Dimensions.TextSize);
            _title.SetTextColor(Colors.NoticeWarningText.ToColor());
            texts.AddView(_title);

            _subtitle = ViewBuilder.CreateView<TextView>(context, ViewBuilder.Match, ViewBuilder.Wrap);
            _subtitle.SetFont(Fonts.Regular);
            _subtitle.SetSize(Dimensions.LabelSize);
            _subtitle.SetTextColor(Colors.NoticeWarningText.ToColor());
            texts.AddView(_subtitle);

            _action = ViewBuilder.CreateView<TextView>(context, ViewBuilder.Wrap, ViewBuilder.Wrap);
            _action.SetFont(Fonts.Bold);
            _action.SetSize(Dimensions.TextSize);
            _action.SetTextColor(Colors.NoticeWarningText.ToColor());
            _action.PaintFlags = PaintFlags.UnderlineText;
            _action.SetMarginLeft(Dimensions.Padding);
            // The action stays gone until CommandSet finds a command with text.
            _action.Visibility = ViewStates.Gone;
            AddView(_action);

            // OnClick checks the command, so a tap without a command does nothing.
            Click += OnClick;
        }

        public string Title
        {
            get => _title.Text;
            set
            {
                _title.Text = value;
                // A null or empty title collapses, so the subtitle moves up instead of leaving a
                // blank line above it.
                _title.Visibility = string.IsNullOrEmpty(value) ? ViewStates.Gone : ViewStates.Visible;
            }
        }

        public string Subtitle
        {
            get => _subtitle.Text;
            set
            {
                _subtitle.Text = value;
                _subtitle.Visibility = string.IsNullOrEmpty(value) ? ViewStates.Gone : ViewStates.Visible;
            }
        }

        public ZaldeniaCommand Command { get; set; }
        public object Parameter { get; set; }

        public void CommandSet()
        {
            _action.Text = Command?.Text;
            // A command without text hides the label but still leaves the band clickable, because
            // Clickable only checks that a command exists.
            _action.Visibility = string.IsNullOrEmpty(Command?.Text) ? ViewStates.Gone : ViewStates.Visible;
            Clickable = Command != null;
        }

        public void OnClick(object sender, EventArgs e)
        {
            // Comparing to true treats a null command as not executable. The same Parameter goes
            // to both calls.
            if (Command?.CanExecute(Parameter) == true)
                Command.Execute(Parameter);
        }

        /// <summary>
        /// Nothing to refresh here: CanExecute is checked at tap time, not shown in advance.
        /// </summary>
        public void OnExecuteChanged(object sender, EventArgs e)
        {
        }

        public void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Android views may only be changed on the main thread, so the update is posted there
            // whichever thread raised the change.
            MainThread.BeginInvokeOnMainThread(() =>
            {
                // Only the command's Text changes what the bar shows. Other property changes are
                // ignored.
                if (e.PropertyName == "Text")
                    CommandSet();
            });
        }
    }
}
