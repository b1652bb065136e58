/*
 * Shows a view model's items as one scrolling list inside the transport authorization tab host,
 * whose host activity is tied to OverviewViewModel. CreateView builds the list and registers the
 * row types it can render, and Bind then connects it to the view model. Bind reads the _list field
 * that CreateView fills, so CreateView must run first or the bindings target null. Items reach the
 * list in flattened form, and taps go to C_ItemTapped.
 */
using System;
using Teltarex.WhiteLabel.Android.Base.Common;
using Teltarex.WhiteLabel.Android.Base.Screens.Base;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Base.UI.Elements.Skeleton;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders.CareCost;
using Teltarex.WhiteLabel.Android.PatientTransport.UI.Elements.Skeleton;
using Teltarex.WhiteLabel.Android.PatientTransport.UI.ViewHolders;
using Teltarex.WhiteLabel.Core.BL.API;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels.PatientTransport.Common;
using Teltarex.WhiteLabel.Core.ViewModels.PatientTransport.TransportAuthorizations;
using Zaldenia.Android.Base.Mvx.Converters;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using Zaldenia.Core.BL.List;
using MvvmCross.Binding.BindingContext;
using ViewExtensions = Zaldenia.Android.UI.ViewExtensions;

namespace Teltarex.WhiteLabel.Android.PatientTransport.Screens.Common
{
    public abstract class BaseListFragment<T> : BaseTabFragment<T>
       where T : BaseListViewModel
    {
        AppBaseRecyclerView _list;

        protected override string TabLayoutResourceId => Base.Common.Constants.TRANSPORTAUTHORIZATION_TABS;
        protected override string ViewPagerResourceId => Base.Common.Constants.TRANSPORTAUTHORIZATION_PAGER;
        protected override Type ActivityHostViewModelType => typeof(OverviewViewModel);

        protected override void CreateView()
        {
            View.SetBackgroundColor(Colors.White.ToColor());

            // Height 0 plus the weight of 1 set after adding it makes the list's height come from
            // its weight, not its content.
            _list = ViewBuilder.CreateView<AppBaseRecyclerView>(Context, ViewBuilder.Match, 0);
            // Each AddSelector call pairs two types so the list can choose a row layout for each
            // kind of entry, skeleton placeholders included.
            _list.AddSelector(typeof(SkeletonListTitleItem), typeof(SkeletonListTitle));
            _list.AddSelector(typeof(SkeletonTransportAuthorizationItem), typeof(SkeletonTransportAuthorization));
            _list.AddSelector(typeof(TransportAuthorizationItem), typeof(TransportAuthorization));
            _list.AddSelector(typeof(DateListHeaderItem), typeof(DateListItem));
            _list.AddSelector(typeof(Base.UI.ViewHolders.CommandListView), typeof(CommandListItem));
            _list.AddSelector(typeof(HtmlItemView), typeof(HtmlListItem));
            _list.BindingContext = BindingContext;
            View.AddView(_list);
            ViewExtensions.SetWeight(_list, 1);
        }

        protected override void Bind()
        {
            var set = this.CreateBindingSet<BaseListFragment<T>, T>();
            
            // Items passes through FlattenListConverter before reaching ItemsSource, so the list
            // gets a flattened sequence rather than the view model's own shape.
            set.Bind(_list).For(nameof(_list.ItemsSource)).To(x => x.Items).WithConversion(new FlattenListConverter());
            set.Bind(_list).For(nameof(_list.ItemClick)).To(x => x.C_ItemTapped);
            
            // None of the bindings above take effect until Apply runs.
            set.Apply();
        }

        protected BaseListFragment()
        {
        }
    }
}
