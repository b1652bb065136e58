/*
 * Container for the policy year tabs, hosting them in its own tab bar and pager, with a white
 * footer holding a full-width edit button. AddToView builds the footer and button and appends them
 * to the container view. Bind ties both the button's command and this fragment's write-only
 * Command property to the view model's C_EditPolicy, and the property's setter shows the footer
 * only while that command is non-null. The fragment itself is a tab of InsuranceOverviewFragment
 * under MainViewModel.
 */
using System;
using Teltarex.WhiteLabel.Android.Base.Common;
using Android.Graphics;
using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Teltarex.WhiteLabel.Core.ViewModels.Insurance.Policies;
using Zaldenia.Android.Base.Mvx;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.Commands;
using Teltarex.WhiteLabel.Android.Insurance.UI.ViewHolders;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx.Helpers;
using Zaldenia.Android.UI;
using Zaldenia.Core.BL.List;
using MvvmCross.Binding;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Teltarex.WhiteLabel.Core.ViewModels.Insurance;

namespace Teltarex.WhiteLabel.Android.Insurance.Screens.Policy
{
    [MvxTabLayoutPresentation]
    [Register("PolicyTabFragment")]
    public class PolicyTabFragment : InsuranceTabFragment<PolicyTabViewModel>
    {
        /// <summary>
        /// Created in AddToView. The Command setter dereferences it, so AddToView must run before
        /// the bindings apply.
        /// </summary>
        private LinearLayout _footer;
        private AppButton2 _button;

        protected override string TabLayoutResourceId => Base.Common.Constants.INSURANCEOVERVIEW_TABS;
        protected override string ViewPagerResourceId => Base.Common.Constants.INSURANCEOVERVIEW_PAGER;
        protected override Type FragmentHostViewType => typeof(InsuranceOverviewFragment);
        protected override Type ActivityHostViewModelType => typeof(MainViewModel);
        /// <summary>
        /// Ids of this container's own tab bar and pager, derived from the constants
        /// PolicyYearFragment names for its placement.
        /// </summary>
        protected override int TabBarId => Base.Common.Constants.POLICY_TABS.Id();
        protected override int ViewPagerId => Base.Common.Constants.POLICY_PAGER.Id();

        protected override void AddToView()
        {
            _footer = ViewBuilder.CreateView<LinearLayout>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            _footer.SetBackgroundColor(Core.UI.Colors.White.ToColor());
            _footer.SetPadding(Base.Common.Resources.Dimensions.Padding);

            _button = ViewBuilder.CreateView<AppButton2>(Context, ViewBuilder.Match, Base.Common.Resources.Dimensions.ButtonHeight);
            _footer.AddView(_button);
            _view.AddView(_footer);
        }

        public ZaldeniaCommand Command
        {
            // Gone rather than Invisible, so without an edit command the footer takes no space.
            // For example, a null C_EditPolicy hides the whole footer, button included.
            set => _footer.Visibility = value != null ? ViewStates.Visible : ViewStates.Gone;
        }

        protected override void Bind()
        {
            // The inherited bindings run first and are kept alongside the two below.
            base.Bind();

            var set = CreateBindingSet();

            set.Bind(this).For("Command").To(x => x.C_EditPolicy);
            set.Bind(_button).For("Command").To(x => x.C_EditPolicy);

            set.Apply();
        }
    }
}
