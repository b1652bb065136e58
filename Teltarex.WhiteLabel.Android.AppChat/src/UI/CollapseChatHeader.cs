/*
 * Shows a chat header whose details panel opens and closes, with the open state kept on the
 * ChatHeader model. The stack holds a title row, a padded web view for the body, a divider and a
 * "hide details" footer. Tapping the title row or the footer flips the model's Collapsed flag. The
 * view applies the change only when the model raises PropertyChanged for Collapsed, which then
 * calls SetCollapsed. Title, body and footer text are copied once, when ChatHeader is assigned.
 * Assign ChatHeader before any tap, since the click handler reads it.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Zaldenia.Android.UI;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Zaldenia.Android.Base.Mvx.Extensions;

namespace Teltarex.WhiteLabel.Android.AppChat.UI
{
    public class CollapseChatHeader : LinearLayout
    {
        AppCollapseableHeader _header;
        LinearLayout _bodyHolder;
        AppWebView _body;
        AppHorizontalDivider _divider;
        AppCollapseableFooter _footer;
        ChatHeader _chatHeader;

        public CollapseChatHeader(Context context) : base(context)
        {
            Init(context);
        }

        void Init(Context context)
        {
            // Width fills the parent and height wraps the visible children, with a floor of 64dp.
            LayoutParameters = new LayoutParams(ViewBuilder.Match, ViewBuilder.Wrap);
            Orientation = Orientation.Vertical;
            SetMinimumHeight(64.DpToPx());
            SetBackgroundColor(Core.UI.Colors.White.ToColor());

            _header = ViewBuilder.CreateView<AppCollapseableHeader>(context, ViewBuilder.Match, ViewBuilder.Wrap);
            _header.Click += OnCollapseClick;
            AddView(_header);

            _bodyHolder = ViewBuilder.CreateView<LinearLayout>(context, ViewBuilder.Match, ViewBuilder.Wrap);
            _bodyHolder.SetPadding(Dimensions.Padding);
            // The body starts hidden and is shown only once SetCollapsed runs with false.
            _bodyHolder.Visibility = ViewStates.Gone;

            _body = ViewBuilder.CreateView<AppWebView>(context, ViewBuilder.Match, ViewBuilder.Wrap);
            // A transparent web view lets the layout's background show through, and that
            // background changes with the collapsed state.
            _body.SetBackgroundColor(global::Android.Graphics.Color.Transparent);

            _bodyHolder.AddView(_body);
            AddView(_bodyHolder);

            _divider = ViewBuilder.CreateView<AppHorizontalDivider>(context, ViewBuilder.Match, Dimensions.DividerHeight);
            _divider.SetBackgroundColor(Core.UI.Colors.White.ToColor());
            AddView(_divider);

            _footer = ViewBuilder.CreateView<AppCollapseableFooter>(context, ViewBuilder.Match, ViewBuilder.Wrap);
            _footer.Click += OnCollapseClick;
            // The footer starts hidden because it is only needed while the details are open.
            _footer.Visibility = ViewStates.Gone;
            AddView(_footer);
        }

        /// <summary>
        /// Used by both the header and the footer, so either one toggles the same flag. The view is
        /// not changed here; the change comes back through OnChatHeaderChanged.
        /// </summary>
        void OnCollapseClick(object sender, System.EventArgs e)
        {
            _chatHeader.Collapsed = !_chatHeader.Collapsed;
        }

        public ChatHeader ChatHeader
        {
            get => _chatHeader;
            set
            {
                _chatHeader = value;
                _header.Title = value.Title;
                _body.Data = value.DisplayBody;
                _footer.Title = value.T_HideDetails;

                // Removing the handler before adding it keeps a second assignment of the same
                // model from subscribing twice.
                _chatHeader.PropertyChanged -= OnChatHeaderChanged;
                _chatHeader.PropertyChanged += OnChatHeaderChanged;
                // Applies the model's current state at once, since no change event fires for a
                // value that is already set.
                SetCollapsed(_chatHeader.Collapsed);
            }
        }

        void OnChatHeaderChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Every other property change is ignored, so a later change to Title or DisplayBody
            // does not reach the view.
            if (e.PropertyName == nameof(_chatHeader.Collapsed))
            {
                SetCollapsed(_chatHeader.Collapsed);
            }
        }

        /// <summary>
        /// When collapsed is true, the background is White and the body, divider and footer are
        /// Gone. When it is false, the background is Background and all three are Visible.
        /// </summary>
        void SetCollapsed(bool collapsed)
        {
            SetBackgroundColor((collapsed ? Core.UI.Colors.White : Core.UI.Colors.Background).ToColor());
            _bodyHolder.Visibility = !collapsed ? ViewStates.Visible : ViewStates.Gone;
            _divider.Visibility = !collapsed ? ViewStates.Visible : ViewStates.Gone;
            _footer.Visibility = !collapsed ? ViewStates.Visible : ViewStates.Gone;
        }
    }
}
