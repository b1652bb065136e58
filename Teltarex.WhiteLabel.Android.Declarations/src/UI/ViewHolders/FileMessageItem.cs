/*
 * Builds a right-aligned chat bubble for a FileMessage and refreshes it row by row. The
 * constructor builds the view tree once: a rounded bubble holding a horizontal row with a FileView
 * preview and a "more" text, and the message text below that row. Bind keeps both texts in step
 * with the message through MvvmCross. Update chooses which file to preview and shows or hides each
 * part from the current data. A tap on the bubble runs the bound message's command.
 */
using System;
using System.Linq;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.SelfArrange.UI.ViewHolders;
using Teltarex.WhiteLabel.Core.BL.Messages;
using Teltarex.WhiteLabel.Core.Declarations.BL.Helpers;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;

namespace Teltarex.WhiteLabel.Android.Declarations.UI.ViewHolders
{
    /// <summary>
    /// The files the user added to a declaration, on the user's side of the conversation: the
    /// first file as a thumbnail with a "+N" badge for the others and the message text; a tap
    /// opens the list of files.
    /// </summary>
    public class FileMessageItem : AppPaddingViewHolder<FileMessage>
    {
        private readonly LinearLayout _bubble;
        private readonly FileView _file;
        private readonly TextView _more;
        private readonly TextView _text;

        public FileMessageItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            itemView.SetPadding(Dimensions.Padding, 0);
            // The holder requires a LinearLayout: with any other ViewGroup the as-cast yields null
            // and the next line throws.
            var layout = itemView as LinearLayout;
            layout.Orientation = Orientation.Vertical;
            // Right gravity pushes the bubble to the right edge, the side of the user's own
            // messages.
            layout.SetGravity(GravityFlags.Right);

            _bubble = ViewBuilder.CreateView<LinearLayout>(Context, ViewBuilder.Wrap, ViewBuilder.Wrap);
            _bubble.Orientation = Orientation.Vertical;
            _bubble.SetGravity(GravityFlags.Right);
            _bubble.SetPadding(Dimensions.Padding / 2);
            var background = new GradientDrawable();
            background.SetColor((int)SelfArrangeColors.SendChatMessageBackground.ToColor());
            // The eight values are x/y radius pairs for top-left, top-right, bottom-right and
            // bottom-left, so every corner is rounded by 5dp except the square top-right one.
            background.SetCornerRadii(new float[] { 5.DpToPx(), 5.DpToPx(), 0, 0, 5.DpToPx(), 5.DpToPx(), 5.DpToPx(), 5.DpToPx() });
            _bubble.Background = background;
            itemView.AddView(_bubble);

            var files = ViewBuilder.CreateView<LinearLayout>(Context, ViewBuilder.Wrap, ViewBuilder.Wrap);
            files.Orientation = Orientation.Horizontal;
            files.SetGravity(GravityFlags.CenterVertical);
            _bubble.AddView(files);

            _file = ViewBuilder.CreateView<FileView>(Context, ViewBuilder.Wrap, ViewBuilder.Wrap);
            files.AddView(_file);

            _more = ViewBuilder.CreateView<TextView>(Context, ViewBuilder.Wrap, ViewBuilder.Wrap);
            _more.SetFont(Base.Common.Resources.Fonts.Bold);
            _more.SetSize(Dimensions.TextSize);
            _more.SetTextColor(Colors.Text.ToColor());
            _more.Visibility = ViewStates.Gone;
            files.AddView(_more);
            _more.SetMarginLeft(Dimensions.Padding / 2);

            _text = ViewBuilder.CreateView<TextView>(Context, ViewBuilder.Wrap, ViewBuilder.Wrap);
            _text.SetFont(Base.Common.Resources.Fonts.Regular);
            _text.SetSize(Dimensions.ChatMessageSize);
            _text.SetTextColor(Colors.Text.ToColor());
            _bubble.AddView(_text);

            // Removing the handler before adding it keeps exactly one OnClick subscription on the
            // bubble.
            _bubble.Click -= OnClick;
            _bubble.Click += OnClick;
        }

        protected override void Bind()
        {
            var set = this.CreateBindingSet<FileMessageItem, FileMessage>();
            set.Bind(_text).For(v => v.Text).To(x => x.Text);
            // _more only gets its text here; Update decides whether it is visible.
            set.Bind(_more).For(v => v.Text).To(x => x.DisplayMoreFiles);
            set.Apply();
        }

        public override void Update(FileMessage data, int position, int total)
        {
            base.Update(data, position, total);

            // Prefers the first item that has a file and falls back to the first item of any kind.
            // For items [A without file, B with file, C with file] this picks B, and for [A
            // without file] it picks A. It is null when data or Items is null or empty.
            var first = data?.Items?.FirstOrDefault(i => i.HasFile) ?? data?.Items?.FirstOrDefault();
            // With no item to preview, the FileView is hidden and keeps whatever type and bytes it
            // had before.
            _file.Visibility = first != null ? ViewStates.Visible : ViewStates.Gone;
            if (first != null)
            {
                _file.FileType = first.Type;
                _file.Bytes = first.Bytes;
            }
            // Comparing with true treats null data the same as false, so the badge is hidden.
            _more.Visibility = data?.HasMoreItems == true ? ViewStates.Visible : ViewStates.Gone;
            // Null or empty text hides the text view, so a message made only of files shows no
            // empty line.
            _text.Visibility = string.IsNullOrEmpty(data?.Text) ? ViewStates.Gone : ViewStates.Visible;
        }

        private void OnClick(object sender, EventArgs e)
        {
            // Does nothing when there is no bound item or the item has no command.
            Item?.Command?.Execute();
        }
    }
}
