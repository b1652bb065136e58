using System.Reflection;
using Android.Content;
using Android.Views;
using AndroidX.ViewPager.Widget;
using Google.Android.Material.Tabs;
using MvvmCross.Platforms.Android.Views;
using Zaldenia.Core.Attributes;

namespace Teltarex.WhiteLabel.Android.Base.UI.Elements
{
    /// <summary>
    /// Base of the app's tab bars. The tabs follow the pages the presenter puts in the view pager
    /// (one page a tab view model); each tab gets the bar's own tab view, filled from the page's
    /// <see cref="TabViewModelAttribute"/> (title, icons) with the page's view model in it.
    /// <see cref="OnLogTab"/> reports the tab the user went to.
    /// </summary>
    public abstract class AppTabLayout : TabLayout
    {
        private ViewPager _pager;

        /// <summary>
        /// The attribute of the tab that was selected, for logging the switch.
        /// </summary>
        public event EventHandler<TabViewModelAttribute> OnLogTab;

        protected AppTabLayout(Context context) : base(context)
        {
            TabMode = ModeFixed;
            TabGravity = GravityFill;
            TabSelected += OnTabSelectedChanged;
            TabUnselected += OnTabUnselectedChanged;
        }

        /// <summary>
        /// The tab view shown for a page: its title, its attribute (null for a page without one).
        /// </summary>
        protected abstract View CreateTabView(Tab tab, string title, TabViewModelAttribute attribute);

        /// <summary>
        /// Shows the tab view as selected or not.
        /// </summary>
        protected abstract void SetTabSelected(View tabView, bool selected);

        protected abstract TabViewModelAttribute AttributeOf(View tabView);

        /// <summary>
        /// Shows the page's (new) title on its tab view.
        /// </summary>
        protected abstract void SetTabTitle(View tabView, string title);

        public override void SetupWithViewPager(ViewPager viewPager, bool autoRefresh)
        {
            _pager = viewPager;
            base.SetupWithViewPager(viewPager, autoRefresh);
        }

        public override void AddTab(Tab tab, int position, bool setSelected)
        {
            if (tab.CustomView == null)
            {
                var attribute = AttributeOfPage(position);
                // The page's title is its view model's, which usually arrives once the page has loaded.
                var title = attribute?.ViewModel?.Title;
                var view = CreateTabView(tab, string.IsNullOrEmpty(title) ? tab.Text : title, attribute);
                tab.SetCustomView(view);
                if (attribute?.ViewModel is { } viewModel)
                    FollowTitle(viewModel, view);
            }
            base.AddTab(tab, position, setSelected);
            SetTabSelected(tab.CustomView, tab.IsSelected);
        }

        /// <summary>
        /// The tab attribute of the page's view model class, holding that view model.
        /// </summary>
        private TabViewModelAttribute AttributeOfPage(int position)
        {
            var adapter = _pager?.Adapter;
            if (adapter == null || position < 0 || position >= adapter.Count) return null;

            var viewModel = ((adapter as MvvmCross.Platforms.Android.Presenters.MvxFragmentPagerAdapter)?.GetItem(position) as IMvxAndroidView)?.ViewModel;
            if (viewModel == null) return null;

            var attribute = viewModel.GetType().GetCustomAttribute<TabViewModelAttribute>(true);
            if (attribute == null) return null;
            attribute.ViewModel = viewModel as Zaldenia.Core.ViewModels.ViewModel;
            attribute.ViewModelType = viewModel.GetType();
            return attribute;
        }

        private void FollowTitle(Zaldenia.Core.ViewModels.ViewModel viewModel, View view)
        {
            var tabView = new WeakReference<View>(view);
            System.ComponentModel.PropertyChangedEventHandler handler = null;
            handler = (_, e) =>
            {
                if (e.PropertyName != nameof(viewModel.Title)) return;
                if (!tabView.TryGetTarget(out var target))
                {
                    viewModel.PropertyChanged -= handler;
                    return;
                }
                Microsoft.Maui.ApplicationModel.MainThread.BeginInvokeOnMainThread(() => SetTabTitle(target, viewModel.Title));
            };
            viewModel.PropertyChanged += handler;
        }

        private void OnTabSelectedChanged(object sender, TabSelectedEventArgs e)
        {
            SetTabSelected(e.Tab.CustomView, true);
            var attribute = AttributeOf(e.Tab.CustomView);
            if (attribute != null)
                OnLogTab?.Invoke(this, attribute);
        }

        private void OnTabUnselectedChanged(object sender, TabUnselectedEventArgs e)
        {
            SetTabSelected(e.Tab.CustomView, false);
        }
    }
}
