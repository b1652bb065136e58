/*
 * Builds the message dialog's views in code when the base dialog fragment calls CreateView with
 * its root layout. The result is a rounded white card holding the title, the message and a row or
 * column with one button per view model command. Title and message text come through an MvvmCross
 * binding set. The button layout and the message's visibility are fixed once, from the view
 * model's values at build time. The first command keeps the default button look and every later
 * one gets the Border style.
 */
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.Contracts;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Android.Base.Mvx.Dialogs;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Core.ViewModels;
using Zaldenia.Core.Common;
using Fonts = Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts;

namespace Teltarex.WhiteLabel.Android.Base.UI.Dialogs
{
    /// <summary>
    /// The app's message dialog: a white rounded card with the title, the message and a button per
    /// command (side by side, or stacked for a vertical/column dialog; the first is the main one).
    /// A command closes the dialog when run.
    /// </summary>
    public class AppDialog : BaseDialogFragment<DialogViewModel>
    {
        private TextView _title;
        private TextView _message;

        public AppDialog()
        {
        }

        protected AppDialog(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        protected override void CreateView(RelativeLayout view)
        {
            var card = ViewBuilder.CreateView<LinearLayout>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            card.Orientation = Orientation.Vertical;
            card.SetPadding(Dimensions.Padding);
            var background = new GradientDrawable();
            background.SetColor(Colors.White.ToColor());
            background.SetCornerRadius(Dimensions.Padding / 2f);
            card.Background = background;
            view.AddView(card);

            _title = ViewBuilder.CreateView<TextView>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            _title.SetFont(Fonts.Title);
            _title.SetSize(Dimensions.TitleSize);
            _title.SetTextColor(Colors.Text.ToColor());
            card.AddView(_title);

            _message = ViewBuilder.CreateView<TextView>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            _message.SetFont(Fonts.Regular);
            _message.SetSize(Dimensions.TextSize);
            _message.SetTextColor(Colors.Text.ToColor());
            _message.SetMarginTop(Dimensions.Padding);
            card.AddView(_message);

            // Vertical and Column both stack the buttons; a null view model counts as side by
            // side.
            var vertical = ViewModel?.ButtonOrientation is ButtonOrientation.Vertical or ButtonOrientation.Column;
            var buttons = ViewBuilder.CreateView<LinearLayout>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            buttons.Orientation = vertical ? Orientation.Vertical : Orientation.Horizontal;
            buttons.SetMarginTop(Dimensions.Padding);
            card.AddView(buttons);

            // With no view model or no commands the dialog shows no buttons at all.
            var commands = ViewModel?.Commands ?? Array.Empty<Zaldenia.Core.Commands.ZaldeniaCommand>();
            // Side by side the main button sits on the right, stacked it sits on top.
            var ordered = vertical ? commands : commands.Reverse();
            // Tracks the first button added in layout order, so the half-padding gap goes between
            // buttons and never before the first one.
            var first = true;
            foreach (var command in ordered)
            {
                // Side by side, each button starts at width 0 and shares the row through weight 1.
                // Stacked, each takes the full width. For example, commands A, B, C side by side
                // are added as C, B, A, each a third of the row, with A on the right.
                var button = ViewBuilder.CreateView<AppButton2>(Context, vertical ? ViewBuilder.Match : 0, Dimensions.ButtonHeight);
                buttons.AddView(button);
                if (!vertical) button.SetWeight(1);
                if (!first)
                {
                    if (vertical) button.SetMarginTop(Dimensions.Padding / 2);
                    else button.SetMarginLeft(Dimensions.Padding / 2);
                }
                // This compares against the first command of the view model's order, not the
                // loop's first button. Side by side, the main button is therefore the last one
                // added, at the right end.
                if (command != commands.FirstOrDefault())
                    button.ButtonType = ButtonType.Border;
                button.SetCommand(command);
                first = false;
            }

            var set = this.CreateBindingSet<AppDialog, DialogViewModel>();
            set.Bind(_title).For(v => v.Text).To(x => x.Title);
            set.Bind(_message).For(v => v.Text).To(x => x.Message);
            set.Apply();

            // Visibility is decided from the message present while the view is built; the binding
            // above updates the text later but not this visibility.
            _message.Visibility = string.IsNullOrEmpty(ViewModel?.Message) ? ViewStates.Gone : ViewStates.Visible;
        }
    }
}
