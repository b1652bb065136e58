using System;
using System.Collections.Specialized;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.Common;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.SelfArrange.Screens.InputRequests;
using Teltarex.WhiteLabel.Android.SelfArrange.UI.Elements;
using Teltarex.WhiteLabel.Android.SelfArrange.UI.ViewHolders;
using Teltarex.WhiteLabel.Android.SelfArrange.UI.ViewHolders.AppChat;
using Teltarex.WhiteLabel.Core.BL.EventArgs;
using Teltarex.WhiteLabel.Core.BL.Messages;
using Teltarex.WhiteLabel.Core.BL.Messages.Chat;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Controllers.Contracts;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels.SelfArrange;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;

namespace Teltarex.WhiteLabel.Android.SelfArrange.Screens
{
    /// <summary>
    /// Base of the chat screens (live chat, chat bot): a navigation bar, the message list in a
    /// RelativeLayout that subclasses can overlay, the container for input requests of the flow
    /// and the chat footer with the text input.
    /// </summary>
    public abstract class BaseChatActivity<T> : AppActivity<T> where T : BaseChatViewModel
    {
        protected AppNavigationBar _navigationBar;
        protected RelativeLayout RelativeLayout;
        protected AppBaseRecyclerView _list;
        protected LinearLayout _inputContainer;
        protected AppChatFooter _input;

        private InputRequestHost _inputHost;
        private AppObservableCollection<IMessageItem> _items;

        /// <summary>
        /// The flow controller whose input requests are shown above the footer; null when the chat
        /// asks for no inputs.
        /// </summary>
        protected virtual IFlowController FlowController => null;

        /// <summary>
        /// Name of the view id of the input container.
        /// </summary>
        protected virtual string ContainerId => "input_" + GetType().Name;

        /// <summary>
        /// The screen closes through the view model's close command (the cross on the navigation
        /// bar, or back), not with a plain back arrow.
        /// </summary>
        protected override CloseType CloseType => CloseType.None;

        protected override void CreateView()
        {
            View.SetPaddingTop(ScreenUtils.GetStatusBarHeight());
            View.SetBackgroundColor(Colors.Background.ToColor());

            _navigationBar = ViewBuilder.CreateView<AppNavigationBar>(this, ViewBuilder.Match, Dimensions.NavigationBarHeight);
            _navigationBar.Title = ViewModel.Title;
            _navigationBar.SetRightAction(Images.IconClose.ToDrawable(), () => ViewModel.C_Close?.Execute());
            View.AddView(_navigationBar);

            // Height 0 with weight 1: the messages take what the footer leaves.
            RelativeLayout = ViewBuilder.CreateView<RelativeLayout>(this, ViewBuilder.Match, 0);
            View.AddView(RelativeLayout);
            RelativeLayout.SetWeight(1);

            _list = ViewBuilder.CreateView<AppBaseRecyclerView>(this, ViewBuilder.Match, ViewBuilder.Match);
            _list.SetBackgroundColor(Colors.Background.ToColor());
            _list.SetClipToPadding(false);
            _list.SetPaddingBottom(Dimensions.Padding);
            AddListSelectors();
            _list.BindingContext = BindingContext;
            RelativeLayout.AddView(_list);

            _inputContainer = ViewBuilder.CreateView<LinearLayout>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            _inputContainer.Orientation = Orientation.Vertical;
            View.AddView(_inputContainer);
            _inputHost = new InputRequestHost(_inputContainer, ContainerId, typeof(T));

            _input = ViewBuilder.CreateView<AppChatFooter>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            View.AddView(_input);

            AddToView();
        }

        /// <summary>
        /// The view holders of every message type a chat can show; subclasses add their own in
        /// AddToView.
        /// </summary>
        protected virtual void AddListSelectors()
        {
            _list.AddSelector<DateMessageItem, DateMessage>();
            _list.AddSelector<HistoryMessageItem, HistoryMessage>();
            _list.AddSelector<AvatarMessageItem, AvatarMessage>();
            _list.AddSelector<UrlMessageItem, UrlMessage>();
            _list.AddSelector<SecondaryNoticeMessageItem, SecondaryNoticeMessage>();
            _list.AddSelector<HtmlMessageItem, HtmlMessage>();
            _list.AddSelector<MessageItem, Message>();
            _list.AddSelector<NoticeMessageItem, NoticeMessage>();
            _list.AddSelector<LoaderMessageItem, LoaderMessage>();
            _list.AddSelector<ButtonMessageItem, ButtonMessage>();
        }

        /// <summary>
        /// Adds the subclass's own views once the base layout is built.
        /// </summary>
        protected virtual void AddToView()
        {
        }

        protected override void Bind()
        {
            base.Bind();

            var set = this.CreateBindingSet<BaseChatActivity<T>, T>();
            set.Bind(_navigationBar).For(v => v.Title).To(x => x.Title);
            set.Bind(_list).For(v => v.ItemsSource).To(x => x.Items);
            set.Bind(this).For(nameof(Messages)).To(x => x.Items);
            set.Bind(_input.Input).For(v => v.Text).To(x => x.Input).TwoWay();
            set.Bind(_input).For(nameof(AppChatFooter.Typed)).To(x => x.Input);
            set.Bind(_input).For(v => v.Hint).To(x => x.T_Placeholder);
            set.Bind(_input).For(v => v.Count).To(x => x.DisplayCharactersLeft);
            set.Bind(_input).For(nameof(AppChatFooter.MaxChars)).To(x => x.MaxCharacters);
            set.Bind(_input).For(nameof(AppChatFooter.MaxCharsReached)).To(x => x.MaxCharactersReached);
            set.Bind(_input).For(v => v.ChatDisabled).To(x => x.ChatDisabled);
            set.Bind(_input).For(nameof(AppChatFooter.State)).To(x => x.State);
            set.Bind(_input).For(v => v.SendCommand).To(x => x.C_SendMessage);
            set.Bind(_input).For(v => v.Interaction).To(x => x.C_UserInteracted);
            set.Apply();

            ViewModel.OnHideKeyboard -= OnHideKeyboard;
            ViewModel.OnHideKeyboard += OnHideKeyboard;
            _inputHost.Attach(FlowController);
        }

        /// <summary>
        /// The message collection: new messages scroll the list to the end, and the view model's
        /// scroll requests move it to the asked position.
        /// </summary>
        public AppObservableCollection<IMessageItem> Messages
        {
            set
            {
                if (_items != null)
                {
                    _items.CollectionChanged -= OnMessagesChanged;
                    _items.OnScrollTo -= OnScrollTo;
                }
                _items = value;
                if (_items != null)
                {
                    _items.CollectionChanged += OnMessagesChanged;
                    _items.OnScrollTo += OnScrollTo;
                }
            }
        }

        private void OnMessagesChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action != NotifyCollectionChangedAction.Add || _items == null || _items.Count == 0)
                return;

            // Only messages added at the end follow the conversation; history inserted at the top
            // keeps the position.
            if (e.NewStartingIndex < 0 || e.NewStartingIndex + (e.NewItems?.Count ?? 1) >= _items.Count)
                _list?.Post(() => _list.ScrollToPosition(_items.Count - 1));
        }

        private void OnScrollTo(object sender, ScrollToEventArgs e)
        {
            if (e.Animate)
                _list?.SmoothScrollToPosition(e.Index);
            else
                _list?.ScrollToPosition(e.Index);
        }

        private void OnHideKeyboard(object sender, EventArgs e)
        {
            (GetSystemService(InputMethodService) as InputMethodManager)?.HideSoftInputFromWindow(CurrentFocus?.WindowToken, 0);
            _input?.Input?.ClearFocus();
        }

        protected override void OnDestroy()
        {
            _inputHost?.Detach();
            if (ViewModel != null)
                ViewModel.OnHideKeyboard -= OnHideKeyboard;
            Messages = null;
            base.OnDestroy();
        }
    }
}
