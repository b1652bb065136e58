/*
 * Abstract base for insurance screens that hold a rounded tab bar above a view pager, driven by a
 * BaseSubTabWrapperViewModel. Subclasses supply the tab bar and pager ids and may add more views
 * through AddToView, which runs once the column is attached to the root view. The view model's
 * DisplayNextYearNewText is bound into this fragment and copied onto the second tab's New text,
 * both when the value changes and after each tab selection.
 */
using Android.Widget;
using AndroidX.Fragment.App;
using AndroidX.ViewPager.Widget;
using Google.Android.Material.Tabs;
using MvvmCross.Binding.BindingContext;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.Screens.Base;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.ViewModels.Insurance.Common;
using Zaldenia.Android.Base.Mvx.Bindings;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Core.Attributes;
using Zaldenia.Core.Common;
using Zaldenia.Core.ViewModels.Contracts;

namespace Teltarex.WhiteLabel.Android.Insurance.Screens
{
    public abstract class InsuranceTabFragment<T> : BaseTabFragment<T> where T : BaseSubTabWrapperViewModel
    {
        /// <summary>
        /// Protected so that subclasses can add their own views to this column in AddToView.
        /// </summary>
        protected LinearLayout _view;

        private AppCommonRoundedTabBar _tabBar;
        private string _displayNextYearNewText;

        protected abstract int TabBarId { get; }
        protected abstract int ViewPagerId { get; }

        protected override void CreateView()
        {
            // The view.
            _view = ViewBuilder.CreateView<LinearLayout>(Context);
            _view.Orientation = Orientation.Vertical;

            // The tabbars.
            _tabBar = ViewBuilder.CreateView<AppCommonRoundedTabBar>(Context, height: ViewBuilder.Wrap);
            _view.AddView(_tabBar);
            _tabBar.Id = TabBarId;
            _tabBar.TabSelected += OnTabSelected;
            _tabBar.OnLogTab += OnLogTab;

            // The viewpagers.
            var viewPager = ViewBuilder.CreateView<ViewPager>(Context, height: 0);
            viewPager.SetWeight(1);
            // Keeps one neighbouring page on each side alive.
            viewPager.OffscreenPageLimit = 1;
            _view.AddView(viewPager);
            viewPager.Id = ViewPagerId;
            viewPager.SetWeight(1);

            // The root view.
            View.AddView(_view);

            // Called last, so overrides can rely on the tab bar, the pager and the column already
            // being attached.
            AddToView();
        }

        protected virtual void AddToView()
        {
        }

        private void OnLogTab(object sender, TabViewModelAttribute e)
        {
            // The null-conditional call skips logging when the view model exposes no log command.
            ViewModel.C_LogTabSwitched?.Execute(e);
        }

        private void OnTabSelected(object sender, TabLayout.TabSelectedEventArgs e)
        {
            var tabView = e.Tab.CustomView as AppCommonTab;
            ViewModel.TabSwitched(tabView?.Attribute);

            // With no tabs there is no second tab to update, so the text is not reapplied.
            if (_tabBar.TabCount <= 0) {
                // Nothing to do.
                return;
            }

            SetTabContent();
        }

        protected override void Bind()
        {
            var bindingSet = this.CreateBindingSet<InsuranceTabFragment<T>, BaseSubTabWrapperViewModel>();

            bindingSet.Bind(this).For(v => v.DisplayNextYearNewText).To(x => x.DisplayNextYearNewText);

            bindingSet.Apply();
        }

        public string DisplayNextYearNewText
        {
            get => _displayNextYearNewText;
            set
            {
                _displayNextYearNewText = value;
                // The new value is pushed to the tab bar at once, not only when a tab is next
                // selected.
                SetTabContent();
            }
        }

        private void SetTabContent()
        {
            // Index 1 is the second tab. The null-conditional covers a call before CreateView has
            // created _tabBar, and the check below skips the update when no tab comes back.
            var tab = _tabBar?.GetTab(1);
            if (tab != null) {
                tab.New = DisplayNextYearNewText;
            }
        }
    }
}
