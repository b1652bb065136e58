/*
 * Builds the insurance overview tab screen: a vertical column with a navigation bar, a patient
 * header, and a weighted area that shows either a loading skeleton or the real content. The real
 * content is a tab bar above a view pager. CreateView builds and wires the views, and Bind then
 * connects them to OverviewViewModel, so the fields set in CreateView must exist before binding
 * runs. Tab selection and tab logging events go to the view model, and the bound IsLoading value
 * decides which of the two weighted areas is visible.
 */
using System;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using AndroidX.ViewPager.Widget;
using Google.Android.Material.Tabs;
using Teltarex.WhiteLabel.Android.Base.Common;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.Screens.Base;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Insurance.UI.Elements.Skeleton;
using Teltarex.WhiteLabel.Core.Holders;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Teltarex.WhiteLabel.Core.ViewModels.Insurance;
using Zaldenia.Android.Utils;
using Zaldenia.Android.Base.Mvx.Bindings;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Core.Attributes;
using Zaldenia.Core.Common;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace Teltarex.WhiteLabel.Android.Insurance.Screens
{
    [MvxTabLayoutPresentation]
    public class InsuranceOverviewFragment : BaseTabFragment<OverviewViewModel>
    {
        private LinearLayout _view;
        private AppNavigationBar _navigationBar;
        private AppPatientHeader _header;
        private LinearLayout _content;
        private SkeletonInsuranceOverviewView _skeleton;

        protected override void CreateView()
        {
            _view = ViewBuilder.CreateView<LinearLayout>(Context);
            _view.Orientation = Orientation.Vertical;
            _view.SetBackgroundColor(Colors.Background.ToColor());
            // Top padding equal to the status bar height keeps the navigation bar clear of the
            // status bar.
            _view.SetPaddingTop(ScreenUtils.GetStatusBarHeight());

            _navigationBar = ViewBuilder.CreateView<AppNavigationBar>(Context, height: Dimensions.NavigationBarHeight);
            _navigationBar.Title = ViewModel.Title;
            _view.AddView(_navigationBar);

            _header = ViewBuilder.CreateView<AppPatientHeader>(Context, height: ViewBuilder.Wrap);
            // Tapping the header runs the switch-relation command; Bind also ties the header's
            // enabled state to that command's CanExecuteResult.
            _header.SetCommand(ViewModel.C_SwitchRelation);
            _header.SetMargins(Dimensions.Padding, 0);
            _view.AddView(_header);

            // Skeleton and content both get height 0 and weight 1, so together they would split
            // the leftover height evenly; IsLoading hides one of them, so the visible one fills it
            // all.
            _skeleton = ViewBuilder.CreateView<SkeletonInsuranceOverviewView>(Context, height: 0);
            _view.AddView(_skeleton);
            _skeleton.SetWeight(1);

            _content = ViewBuilder.CreateView<LinearLayout>(Context, height: 0);
            _content.Orientation = Orientation.Vertical;
            _view.AddView(_content);
            _content.SetWeight(1);


            var tabLayout = ViewBuilder.CreateView<AppCommonTabBar>(Context, height: ViewBuilder.Wrap);
            _content.AddView(tabLayout);
            tabLayout.Id = Teltarex.WhiteLabel.Android.Base.Common.Constants.INSURANCEOVERVIEW_TABS.Id();
            tabLayout.TabSelected += OnTabSelected;
            tabLayout.OnLogTab += OnLogTab;

            var viewPager = ViewBuilder.CreateView<ViewPager>(Context, height: 0);
            viewPager.Id = Teltarex.WhiteLabel.Android.Base.Common.Constants.INSURANCEOVERVIEW_PAGER.Id();
            // Keeps up to two pages on each side of the current one alive instead of recreating
            // them on every swipe.
            viewPager.OffscreenPageLimit = 2;
            _content.AddView(viewPager);
            viewPager.SetWeight(1);

            View.AddView(_view);
        }

        private void OnLogTab(object sender, TabViewModelAttribute e)
        {
            ViewModel.C_LogTabSwitched.Execute(e);
        }

        private void OnTabSelected(object sender, TabLayout.TabSelectedEventArgs e)
        {
            // A tab whose custom view is not an AppCommonTab yields a null attribute, which is
            // still passed to TabSwitched.
            var tabView = e.Tab.CustomView as AppCommonTab;
            ViewModel.TabSwitched(tabView?.Attribute);
        }

        #region (Data)Bindings

        /// <summary>
        /// These name the main activity's tab layout and pager constants and MainViewModel for the
        /// base tab fragment; they differ from the INSURANCEOVERVIEW ids given to this screen's own
        /// tab bar and pager in CreateView.
        /// </summary>
        protected override string TabLayoutResourceId => Teltarex.WhiteLabel.Android.Base.Common.Constants.MAINACTIVITY_TABS;
        protected override string ViewPagerResourceId => Teltarex.WhiteLabel.Android.Base.Common.Constants.MAINACTIVITY_PAGER;
        protected override Type ActivityHostViewModelType => typeof(MainViewModel);
        protected override bool IsMainError => true;

        protected override void Bind()
        {
            var bindingSet = this.CreateBindingSet<InsuranceOverviewFragment, OverviewViewModel>();

            bindingSet.Bind(_header).For("IsEnabled").To(x => x.C_SwitchRelation.CanExecuteResult);
            bindingSet.Bind(_header).For(v => v.CurrentItem).To(x => x.CurrentItem);

            // Binding to the fragment itself routes the view model's IsLoading into the write-only
            // property below.
            bindingSet.Bind(this).For(nameof(IsLoading)).To(x => x.IsLoading);

            bindingSet.Apply();
        }

        /// <summary>
        /// Write-only: true shows the skeleton and hides the content, false does the reverse. The
        /// setter dereferences _skeleton and _content, so it must not run before CreateView.
        /// </summary>
        public bool IsLoading
        {
            set
            {
                _skeleton.Visibility = value ? ViewStates.Visible : ViewStates.Gone;
                _content.Visibility = value ? ViewStates.Gone : ViewStates.Visible;
            }
        }

        #endregion
    }
}
