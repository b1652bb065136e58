/*
 * Builds the self-arrange tab as a vertical stack of navigation bar, message list and input
 * container, then binds them to DefaultListViewModel. CreateView makes the views and the
 * InputRequestHost; Bind applies the bindings and attaches that host to the view model's flow
 * controller, so CreateView must have run first. The Messages setter moves its handlers from the
 * old collection to the new one, so the list follows new messages and scroll requests.
 * OnDestroyView detaches the host and drops the collection, so neither the flow controller nor the
 * messages keep calling into a destroyed view.
 */
using System;
using System.Collections.Specialized;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Teltarex.WhiteLabel.Android.Base.Common;
using Teltarex.WhiteLabel.Android.Base.Screens.Base;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.SelfArrange.Screens.InputRequests;
using Teltarex.WhiteLabel.Android.SelfArrange.UI.ViewHolders;
using Teltarex.WhiteLabel.Core.BL.EventArgs;
using Teltarex.WhiteLabel.Core.BL.Messages;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Teltarex.WhiteLabel.Core.ViewModels.SelfArrange;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using Dimensions = Teltarex.WhiteLabel.Android.Base.Common.Resources.Dimensions;

namespace Teltarex.WhiteLabel.Android.SelfArrange.Screens.SelfArrange
{
    /// <summary>
    /// The self-arrange tab of the main screen: the automatic conversation of the self-arrange
    /// flow as a message list, with the flow's input requests shown at the bottom.
    /// </summary>
    [MvxTabLayoutPresentation]
    public class SelfArrangeFragment : BaseTabFragment<DefaultListViewModel>
    {
        /// <summary>
        /// The host turns this name into the container's view id and sends it along with each input
        /// navigation, so input fragments are placed in this tab's container.
        /// </summary>
        private const string InputContainerId = "input_SelfArrange";

        private AppNavigationBar _navigationBar;
        private AppBaseRecyclerView _list;
        private LinearLayout _inputContainer;
        private InputRequestHost _inputHost;
        private AppObservableCollection<IMessageItem> _items;

        protected override string TabLayoutResourceId => Base.Common.Constants.MAINACTIVITY_TABS;
        protected override string ViewPagerResourceId => Base.Common.Constants.MAINACTIVITY_PAGER;
        protected override Type ActivityHostViewModelType => typeof(MainViewModel);
        protected override bool IsMainError => true;

        protected override void CreateView()
        {
            View.SetBackgroundColor(Colors.Background.ToColor());
            // Top padding equal to the status bar height keeps the navigation bar below the status
            // bar.
            View.SetPaddingTop(ScreenUtils.GetStatusBarHeight());

            _navigationBar = ViewBuilder.CreateView<AppNavigationBar>(Context, ViewBuilder.Match, Dimensions.NavigationBarHeight);
            // The title is set at once so it shows before the bindings apply; the binding below
            // keeps it current afterwards.
            _navigationBar.Title = ViewModel.Title;
            View.AddView(_navigationBar);

            // Height 0 with weight 1: the conversation takes what the input leaves.
            _list = ViewBuilder.CreateView<AppBaseRecyclerView>(Context, ViewBuilder.Match, 0);
            _list.SetBackgroundColor(Colors.Background.ToColor());
            _list.SetClipToPadding(false);
            _list.SetPaddingBottom(Dimensions.Padding);
            // Each message class is paired with the view holder that draws it.
            _list.AddSelector<AvatarMessageItem, AvatarMessage>();
            _list.AddSelector<UrlMessageItem, UrlMessage>();
            _list.AddSelector<SecondaryNoticeMessageItem, SecondaryNoticeMessage>();
            _list.AddSelector<HtmlMessageItem, HtmlMessage>();
            _list.AddSelector<MessageItem, Message>();
            _list.AddSelector<NoticeMessageItem, NoticeMessage>();
            _list.AddSelector<LoaderMessageItem, LoaderMessage>();
            _list.AddSelector<ButtonMessageItem, ButtonMessage>();
            _list.BindingContext = BindingContext;
            View.AddView(_list);
            _list.SetWeight(1);

            // Wrap height: while the host keeps the container gone, the list gets the whole
            // remaining height.
            _inputContainer = ViewBuilder.CreateView<LinearLayout>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            _inputContainer.Orientation = Orientation.Vertical;
            View.AddView(_inputContainer);
            // The main activity hosts the input fragments, in this tab's container.
            _inputHost = new InputRequestHost(_inputContainer, InputContainerId, typeof(MainViewModel));
        }

        protected override void Bind()
        {
            var set = this.CreateBindingSet<SelfArrangeFragment, DefaultListViewModel>();
            set.Bind(_navigationBar).For(v => v.Title).To(x => x.Title);
            set.Bind(_list).For(v => v.ItemsSource).To(x => x.Items);
            set.Bind(this).For(nameof(Messages)).To(x => x.Items);
            set.Apply();

            // If the controller already has an open input, it is shown immediately; a null
            // controller leaves the host detached.
            _inputHost.Attach(ViewModel.FlowController);
        }

        /// <summary>
        /// The conversation: new messages at the end scroll the list down, scroll requests move it.
        /// </summary>
        public AppObservableCollection<IMessageItem> Messages
        {
            set
            {
                // The old collection is unhooked first, so a replaced collection no longer moves
                // the list.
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
            // Only additions scroll; Post waits until the list has taken in the new item. With 5
            // items the list scrolls to position 4, the newest message; removals and resets do not
            // scroll.
            if (e.Action == NotifyCollectionChangedAction.Add && _items?.Count > 0)
                _list?.Post(() => _list.ScrollToPosition(_items.Count - 1));
        }

        private void OnScrollTo(object sender, ScrollToEventArgs e)
        {
            // Animated requests scroll smoothly, the others jump straight to the index.
            if (e.Animate)
                _list?.SmoothScrollToPosition(e.Index);
            else
                _list?.ScrollToPosition(e.Index);
        }

        public override void OnDestroyView()
        {
            // Detach first, then setting Messages to null unhooks both collection handlers before
            // the base view is destroyed.
            _inputHost?.Detach();
            Messages = null;
            base.OnDestroyView();
        }
    }
}
