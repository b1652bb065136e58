using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;
using Teltarex.WhiteLabel.Android.Base.Common;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.Contracts;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Base.UI.Elements.Error;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using MvvmCross.Binding.BindingContext;

namespace Teltarex.WhiteLabel.Android.Base
{
    /// <summary>
    /// The screen of an app activity: a root frame holding the content column <c>View</c> (which the
    /// subclass fills in <see cref="CreateView"/>), the screen's navigation (a navigation bar on top,
    /// or a floating back/close button over the content), the status bar background and the error
    /// overlay. The bindings run once the view is built.
    /// </summary>
    public abstract partial class AppActivity<T> : IChatButtonView
    {
        #region Navigation
        /// <summary>
        /// How the screen is left from its navigation: a back arrow on the left (Back), a cross on the
        /// right (Close), or not from the screen at all (None). By default a back arrow, unless the
        /// view model offers no way back.
        /// </summary>
        protected virtual CloseType CloseType => ViewModel?.CanGoBack == false ? CloseType.None : CloseType.Back;
        /// <summary>
        /// Shows the view model's title in the navigation bar the base adds.
        /// </summary>
        protected virtual bool ShowTitle => true;
        /// <summary>
        /// The base adds a navigation bar above the content. Screens that build their own navigation
        /// bar leave this off; the close action is then put on theirs.
        /// </summary>
        protected virtual bool ShowNavigationBar => false;
        /// <summary>
        /// A round back/close button floats over the top of the content (for screens whose content
        /// starts with an image), unless there is a navigation bar.
        /// </summary>
        protected virtual bool ShowFloatingNavigation => false;
        /// <summary>
        /// The screen's navigation bar: the one the base added, else the first one the subclass built.
        /// </summary>
        protected AppNavigationBar NavigationBar { get; private set; }
        /// <summary>
        /// A status-bar high band over the top of the screen in <see cref="StatusColor"/>; screens that
        /// scroll content under the status bar fade it in.
        /// </summary>
        protected View StatusBarBackground { get; private set; }
        /// <summary>
        /// The frame holding the content, the floating navigation, the status bar band and the error
        /// overlay (in that drawing order).
        /// </summary>
        protected RelativeLayout RootView { get; private set; }
        #endregion

        #region Chat button
        private bool _hasChatButton;
        /// <summary>
        /// Whether the screen shows the chat button; a change is passed to <see cref="OnChatButtonChange"/>.
        /// </summary>
        public bool HasChatButton
        {
            get => _hasChatButton;
            set
            {
                if (_hasChatButton == value) return;
                _hasChatButton = value;
                OnChatButtonChange(value);
            }
        }
        /// <summary>
        /// The vertical position (pixels from the top) the chat button is placed at.
        /// </summary>
        public float ChatButtonY { get; set; }
        /// <summary>
        /// Whether the screen this one is shown in already shows a chat button; an activity stands on
        /// its own, so none.
        /// </summary>
        public virtual bool ParentHasChatButton => false;
        /// <summary>
        /// Runs when the chat button becomes available or goes away, so the screen can make room for it.
        /// </summary>
        protected virtual void OnChatButtonChange(bool available)
        {
        }
        #endregion

        #region Building
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            RootView = ViewBuilder.CreateView<RelativeLayout>(this, ViewBuilder.Match, ViewBuilder.Match);

            View = ViewBuilder.CreateView<LinearLayout>(this, ViewBuilder.Match, ViewBuilder.Match);
            View.Orientation = Orientation.Vertical;
            RootView.AddView(View);
            SnackbarLayout = View;

            if (ShowNavigationBar)
            {
                // The bar sits below the status bar, as the error view's bar does.
                View.SetPaddingTop(ScreenUtils.GetStatusBarHeight());
                NavigationBar = ViewBuilder.CreateView<AppNavigationBar>(this, ViewBuilder.Match, Dimensions.NavigationBarHeight);
                View.AddView(NavigationBar);
            }

            CreateView();

            if (NavigationBar != null && ShowTitle)
            {
                // The title follows the view model (it is often set once the screen has loaded).
                var set = this.CreateBindingSet<AppActivity<T>, T>();
                set.Bind(NavigationBar).For(nameof(AppNavigationBar.Title)).To(vm => vm.Title);
                set.Apply();
            }

            NavigationBar ??= ScreenNavigation.FindNavigationBar(View);
            SetCloseAction(NavigationBar);

            if (ShowFloatingNavigation && !ShowNavigationBar && CloseType != CloseType.None)
                AddFloatingNavigation();

            StatusBarBackground = ViewBuilder.CreateView<View>(this, ViewBuilder.Match, ScreenUtils.GetStatusBarHeight());
            StatusBarBackground.SetBackgroundColor(StatusColor);
            // Only screens whose content scrolls under the status bar (image screens with floating
            // navigation) use it: they fade it in while scrolling. Elsewhere it stays out of the way.
            StatusBarBackground.Alpha = 0;
            if (!ShowFloatingNavigation || ShowNavigationBar)
                StatusBarBackground.Visibility = ViewStates.Gone;
            RootView.AddView(StatusBarBackground);

            _error = ViewBuilder.CreateView<ErrorView>(this, ViewBuilder.Match, ViewBuilder.Match);
            _error.ShowNavBar = true;
            SetCloseAction(_error.NavBar);
            _error.Gone();
            RootView.AddView(_error);

            // The subclass may set the screen colour while it builds its view.
            RootView.SetBackgroundColor(Color);
            SetContentView(RootView);

            Bind();
        }

        /// <summary>
        /// Puts the close action on <paramref name="bar"/>: a back arrow on the left or a cross on the
        /// right, as <see cref="CloseType"/> says (read when the screen is built).
        /// </summary>
        private void SetCloseAction(AppNavigationBar bar)
        {
            if (bar == null) return;

            switch (CloseType)
            {
                case CloseType.Back:
                    bar.SetLeftAction(Images.IconNavigationBack.ToDrawable(), OnBackPressed);
                    break;
                case CloseType.Close:
                    bar.SetRightAction(Images.IconNavigationClose.ToDrawable(), OnBackPressed);
                    break;
            }
        }

        private void AddFloatingNavigation()
            => ScreenNavigation.AddFloatingButton(RootView, (CloseType == CloseType.Close ? Images.IconNavigationClose : Images.IconNavigationBack).ToDrawable(), CloseType == CloseType.Close, OnBackPressed);
        #endregion
    }
}
