using System.Collections.Specialized;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.Common;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.SelfArrange.Screens.InputRequests;
using Teltarex.WhiteLabel.Android.SelfArrange.UI.Elements;
using Teltarex.WhiteLabel.Android.SelfArrange.UI.ViewHolders;
using Teltarex.WhiteLabel.Core.BL.EventArgs;
using Teltarex.WhiteLabel.Core.BL.Messages;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels.SelfArrange;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;

namespace Teltarex.WhiteLabel.Android.SelfArrange.Screens
{
    /// <summary>
    /// Base of the flow screens (declare, patient transport, insurance check): a navigation bar
    /// with close, a progress bar, the flow's messages and, at the bottom, the container where the
    /// flow's input requests are shown.
    /// </summary>
    public abstract class BaseFlowActivity<T> : AppActivity<T> where T : BaseFlowViewModel
    {
        protected AppNavigationBar NavigationBar;
        protected AppProgressBar ProgressBar;
        protected AppBaseRecyclerView List;
        protected LinearLayout InputContainer;

        private InputRequestHost _inputHost;
        private AppObservableCollection<IMessageItem> _items;

        /// <summary>
        /// Name of the view id of the container the input request fragments are placed in.
        /// </summary>
        protected abstract string ContainerId { get; }

        /// <summary>
        /// The screen closes through the view model's close command (the cross on the navigation
        /// bar, or back), not with a plain back arrow.
        /// </summary>
        protected override CloseType CloseType => CloseType.None;

        /// <summary>
        /// The view holders of the flow's own message types, added after the common chat ones.
        /// </summary>
        protected abstract void AddListSelectors();

        protected override void CreateView()
        {
            View.SetPaddingTop(ScreenUtils.GetStatusBarHeight());
            View.SetBackgroundColor(Colors.Background.ToColor());

            NavigationBar = ViewBuilder.CreateView<AppNavigationBar>(this, ViewBuilder.Match, Dimensions.NavigationBarHeight);
            NavigationBar.Title = ViewModel.Title;
            NavigationBar.SetRightAction(Images.IconClose.ToDrawable(), () => ViewModel.C_Close?.Execute());
            View.AddView(NavigationBar);

            // Hidden until the flow reports its first progress.
            ProgressBar = ViewBuilder.CreateView<AppProgressBar>(this, ViewBuilder.Match, 6.DpToPx());
            ProgressBar.Visibility = ViewStates.Gone;
            View.AddView(ProgressBar);

            // Height 0 with weight 1: the messages take what the input leaves.
            List = ViewBuilder.CreateView<AppBaseRecyclerView>(this, ViewBuilder.Match, 0);
            List.SetBackgroundColor(Colors.Background.ToColor());
            List.SetClipToPadding(false);
            List.SetPaddingBottom(Dimensions.Padding);
            AddCommonSelectors();
            AddListSelectors();
            List.BindingContext = BindingContext;
            View.AddView(List);
            List.SetWeight(1);

            InputContainer = ViewBuilder.CreateView<LinearLayout>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            InputContainer.Orientation = Orientation.Vertical;
            View.AddView(InputContainer);
            _inputHost = new InputRequestHost(InputContainer, ContainerId, typeof(T));
        }

        private void AddCommonSelectors()
        {
            List.AddSelector<AvatarMessageItem, AvatarMessage>();
            List.AddSelector<UrlMessageItem, UrlMessage>();
            List.AddSelector<SecondaryNoticeMessageItem, SecondaryNoticeMessage>();
            List.AddSelector<HtmlMessageItem, HtmlMessage>();
            List.AddSelector<MessageItem, Message>();
            List.AddSelector<NoticeMessageItem, NoticeMessage>();
            List.AddSelector<LoaderMessageItem, LoaderMessage>();
            List.AddSelector<ButtonMessageItem, ButtonMessage>();
        }

        protected override void Bind()
        {
            base.Bind();

            var set = this.CreateBindingSet<BaseFlowActivity<T>, T>();
            set.Bind(NavigationBar).For(v => v.Title).To(x => x.Title);
            set.Bind(ProgressBar).For(nameof(AppProgressBar.Show)).To(x => x.ShowProgress);
            set.Bind(ProgressBar).For(nameof(AppProgressBar.Percentage)).To(x => x.ProgressPercentage);
            set.Bind(List).For(v => v.ItemsSource).To(x => x.Items);
            set.Bind(this).For(nameof(Messages)).To(x => x.Items);
            set.Apply();

            _inputHost.Attach(ViewModel.FlowController);
        }

        /// <summary>
        /// The flow's messages: new ones at the end scroll the list down, scroll requests move it.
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
            if (e.Action == NotifyCollectionChangedAction.Add && _items?.Count > 0)
                List?.Post(() => { if (_items?.Count > 0) List?.ScrollToPosition(_items.Count - 1); });
        }

        private void OnScrollTo(object sender, ScrollToEventArgs e)
        {
            if (e.Animate)
                List?.SmoothScrollToPosition(e.Index);
            else
                List?.ScrollToPosition(e.Index);
        }

        /// <summary>
        /// Back asks the view model, which confirms before stopping the flow.
        /// </summary>
        public override void OnBackPressed()
        {
            if (ViewModel?.C_Close != null)
            {
                ViewModel.C_Close.Execute();
                return;
            }
            base.OnBackPressed();
        }

        protected override void OnDestroy()
        {
            _inputHost?.Detach();
            Messages = null;
            base.OnDestroy();
        }
    }
}
