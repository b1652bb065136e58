/*
 * Shared base for the own-risk year tabs, over a detail view model and its own set of rows.
 * CreateView builds a full-size white recycler and registers row views for sections, headers,
 * info, images, notices, text buttons and HTML. Bind then feeds Items through a flattening
 * converter into it. Subclasses are placed inside OwnRiskTabFragment's tab bar and pager.
 */
using System;

using Zaldenia.Android.Lists.Mvx;

using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Teltarex.WhiteLabel.Core.ViewModels.Insurance.OwnRisk;
using Zaldenia.Android.Base.Mvx.Converters;
using Teltarex.WhiteLabel.Android.Base.Screens.Base;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Zaldenia.Android.Lists.Mvx.Helpers;
using Zaldenia.Android.UI;
using Teltarex.WhiteLabel.Core.Extensions;
using Zaldenia.Core.BL.Contracts;
using Teltarex.WhiteLabel.Android.Insurance.UI.ViewHolders;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.BL.Sections;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using Zaldenia.Core.BL.List;
using MvvmCross.Binding;
using Zaldenia.Android.Base.Mvx.Extensions;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.ViewModels;
using DebugExtensions = Zaldenia.Android.UI.DebugExtensions;

namespace Teltarex.WhiteLabel.Android.Insurance.Screens.OwnRisk
{
    /// <summary>
    /// T must derive from BaseDetailViewModel; the binding below reads its Items property.
    /// </summary>
    public abstract class OwnRiskYearFragment<T> : BaseTabFragment<T> where T : BaseDetailViewModel
    {
        /// <summary>
        /// Assigned in CreateView, which must run before Bind uses it.
        /// </summary>
        protected AppBaseRecyclerView List;

        protected override void CreateView()
        {
            List = ViewBuilder.CreateView<AppBaseRecyclerView>(Context, ViewBuilder.Match, ViewBuilder.Match);

            List.AddSelector(typeof(DefaultListSectionItem), typeof(DefaultListSection));
            List.AddSelector(typeof(OwnRiskHeaderItem), typeof(OwnRiskHeaderListItem));
            List.AddSelector(typeof(OwnRiskInfoItem), typeof(OwnRiskInfo));
            List.AddSelector(typeof(OwnRiskImageItem), typeof(OwnRiskImageListItem));
            List.AddSelector(typeof(SecondaryNoticeHelperItem), typeof(SecondaryNoticeHelper));
            List.AddSelector(typeof(TextButtonItem), typeof(TextButtonSectionItem));

            // HTML rows and the IListItem placeholder are registered after the own-risk rows. The
            // placeholder is tied to the general interface rather than a concrete item type.
            List.AddSelector(typeof(HtmlItemView), typeof(HtmlListItem));
            List.AddSelector(typeof(PlaceholderView), typeof(IListItem));

            List.BindingContext = BindingContext;

            List.SetBackgroundColor(Core.UI.Colors.White.ToColor());
            View.AddView(List);
        }

        protected override void Bind()
        {
            var set = this.CreateBindingSet<OwnRiskYearFragment<T>, T>();
            // Only ItemsSource is bound. Unlike PolicyYearFragment, row taps are not bound to a
            // view-model command here.
            set.Bind(List).For(x => x.ItemsSource).To(x => x.Items).WithConversion(new FlattenListConverter());
            set.Apply();
        }

        protected override string TabLayoutResourceId => Base.Common.Constants.OWNRISK_TABS;
        protected override string ViewPagerResourceId => Base.Common.Constants.OWNRISK_PAGER;
        protected override Type FragmentHostViewType => typeof(OwnRiskTabFragment);
        protected override Type ActivityHostViewModelType => typeof(MainViewModel);
    }
}
