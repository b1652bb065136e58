/*
 * Sets up the chat screen on top of the base chat activity and wires it to ChatViewModel.
 * AddToView registers a list row type for typing notices, overlays a collapsible header on the
 * layout and adds a warning bar. Bind then attaches these views and the input footer to the view
 * model. Bind uses the fields created in AddToView, so they must exist before it runs. The view
 * model's ShowDisconnect value drives both the warning bar, through IsDisconnected, and the
 * footer's own disconnected state.
 */
using Teltarex.WhiteLabel.Android.AppChat.UI;
using Teltarex.WhiteLabel.Android.AppChat.UI.Elements;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.SelfArrange.Screens;
using Teltarex.WhiteLabel.Android.SelfArrange.UI.Elements;
using Teltarex.WhiteLabel.Android.SelfArrange.UI.ViewHolders;
using Teltarex.WhiteLabel.Core.BL.Messages;
using Teltarex.WhiteLabel.Core.ViewModels.AppChat;
using Android.App;
using Android.Content.PM;
using Android.Views;
using Zaldenia.Android.UI;
using Zaldenia.Android.UI.ViewProperties;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Views;

namespace Teltarex.WhiteLabel.Android.AppChat.Screens
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class ChatActivity : BaseChatActivity<ChatViewModel>
    {
        CollapseChatHeader _collapse;
        AppWarningBar _disconnected;

        protected override void AddToView()
        {
            // Registers StartedTypingMessageItem as the row view for StartedTypingMessage entries
            // in the message list.
            _list.AddSelector<StartedTypingMessageItem, StartedTypingMessage>();

            _collapse = ViewBuilder.CreateView<CollapseChatHeader>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            // The elevation draws the header above the list in the same RelativeLayout, so the
            // list scrolls beneath it.
            _collapse.Elevation = 10.DpToPx();
            RelativeLayout.AddView(_collapse);
            _collapse.AlignToParent(XAlign.Left, YAlign.Top);

            _disconnected = ViewBuilder.CreateView<AppWarningBar>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            View.AddView(_disconnected);
        }

        protected override void Bind()
        {
            // Runs the base bindings before this screen's bindings are added.
            base.Bind();
            var set = CreateBindingSet();

            set.Bind(_collapse).For(v => v.ChatHeader).To(x => x.Header);
            set.Bind(_input).For(nameof(AppChatFooter.CloseCommand)).To(x => x.C_CloseChat);
            // Binds to this activity's IsDisconnected setter, which shows or hides the warning
            // bar.
            set.Bind(this).For(nameof(IsDisconnected)).To(x => x.ShowDisconnect);

            set.Bind(_disconnected).For(v => v.Title).To(x => x.T_Disconnected_Title);
            set.Bind(_disconnected).For(v => v.Subtitle).To(x => x.T_Disconnected_Body);
            set.Bind(_disconnected).For(v => v.Command).To(x => x.C_Reconnect);
            set.Bind(_input).For(nameof(AppChatFooter.IsDisconnected)).To(x => x.ShowDisconnect);

            set.Apply();
        }

        /// <summary>
        /// Has no getter: a true value makes the bar Visible, and false makes it Gone so it takes
        /// up no space.
        /// </summary>
        public bool IsDisconnected
        {
            set => _disconnected.Visibility = value ? ViewStates.Visible : ViewStates.Gone;
        }
    }
}
