/*
 * Shows a page as a full-screen activity: a navigation bar bound to the view model's title and a
 * list bound to its Sections, with each entry's cell chosen by SelectPageTemplate. Sections exists
 * only as a binding target. Each time the view model's Sections is set, its setter subscribes
 * OnScrollTo to that collection, and OnDestroy removes the subscription before the base teardown.
 */
using System;
using System.Collections.ObjectModel;

using Android.App;
using Android.Content.PM;
using Android.Widget;

using MvvmCross.Binding;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.Binding.Extensions;

using AndroidX.RecyclerView.Widget;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;
using Zaldenia.Core.BL.Contracts;

using Teltarex.WhiteLabel.Core.ViewModels.Pages;

using Teltarex.WhiteLabel.Core.ViewModels;

using Teltarex.WhiteLabel.Core.BL.Cms;

using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using Teltarex.WhiteLabel.Core.Common;
using Zaldenia.Core.BL.List;
using Teltarex.WhiteLabel.Core.BL.EventArgs;
using Android.OS;
using Android.Views;
using Zaldenia.Android.UI;
using Zaldenia.Android.Base.Mvx.Extensions;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Android.Utils;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.Common;
using System.Collections.Immutable;
using BaseResources = Teltarex.WhiteLabel.Android.Base.Common.Resources;
using CoreColors = Teltarex.WhiteLabel.Core.UI.Colors;
using Teltarex.WhiteLabel.Android.CareCosts.UI.ViewHolders.Page;
using Teltarex.WhiteLabel.Android.Common.UI.ViewHolders.Page;

namespace Teltarex.WhiteLabel.Android.Common.Screens.Pages
{
    [MvxActivityPresentation]
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class PageActivity : AppActivity<DetailViewModel>
    {
        private AppBaseRecyclerView _list;

        /// <summary>
        /// Returns the template id for an entry: a Page uses the integer of its PageType, an
        /// HtmlListItem uses 9, and any other type throws, so Sections must hold only these two
        /// kinds.
        /// </summary>
        private static int SelectPageTemplate(object arg) => arg switch
        {
            Page page => (int)page.PageType,
            HtmlListItem => 9,
            _ => throw new InvalidOperationException(arg.GetType().FullName + " is not a page")
        };

        public ObservableCollection<IListItem> Sections
        {
            // The assigned value is ignored; the setter only serves as a hook fired by the binding
            // in CreateView, and the handler is attached to ViewModel.Sections.
            set
            {
                BindOnScrollTo();
            }
        }

        private void BindOnScrollTo()
        {
            // Anything other than an AppObservableCollection, or a null view model, is skipped
            // without subscribing.
            if (ViewModel?.Sections is AppObservableCollection<IListItem> content)
            {
                // Removing before adding keeps exactly one subscription, so repeated binding
                // updates do not make one scroll request scroll several times.
                content.OnScrollTo -= OnScrollTo;
                content.OnScrollTo += OnScrollTo;
            }
        }

        private void UnbindOnScrollTo()
        {
            if (ViewModel?.Sections is AppObservableCollection<IListItem> content)
            {
                content.OnScrollTo -= OnScrollTo;
            }
        }

        private void OnScrollTo(object? sender, ScrollToEventArgs e)
        {
            // Indexes past the end are ignored: with 5 items, index 5 does nothing, while index 3
            // puts item 3 at the top with offset 0. A layout manager other than
            // LinearLayoutManager also leaves the list where it is.
            if (_list.ItemsSource.Count() > e.Index)
            {
                (_list.GetLayoutManager() as LinearLayoutManager)?.ScrollToPositionWithOffset(e.Index, 0);
            }
        }

        protected override void OnDestroy()
        {
            UnbindOnScrollTo();

            base.OnDestroy();
        }

        private AppNavigationBar _topBar;

        /// <summary>
        /// Navigation bar and the page list: the page's HTML and its sub pages, each shown with the cell of
        /// its page type (contact details, a collapsible question, or a plain page row). The list follows the
        /// page's scroll-to requests.
        /// </summary>
        protected override void CreateView()
        {
            View.Orientation = global::Android.Widget.Orientation.Vertical;
            View.SetBackgroundColor(CoreColors.White.ToColor());

            _topBar = ViewBuilder.CreateView<AppNavigationBar>(this, ViewBuilder.Match, BaseResources.Dimensions.NavigationBarHeight);
            _topBar.SetBackgroundColor(CoreColors.Background.ToColor());
            View.AddView(_topBar);

            // Height 0 with weight 1 makes the list fill whatever height the top bar leaves.
            _list = ViewBuilder.CreateView<AppBaseRecyclerView>(this, ViewBuilder.Match, 0);
            _list.SetBackgroundColor(CoreColors.White.ToColor());
            _list.ItemTemplateSelector = new PageTemplateSelector(SelectPageTemplate);
            _list.BindingContext = BindingContext;
            View.AddView(_list);
            _list.SetWeight(1);

            var set = this.CreateBindingSet<PageActivity, DetailViewModel>();
            set.Bind(_topBar).For(v => v.Title).To(vm => vm.Title);
            set.Bind(_list).For(v => v.ItemsSource).To(vm => vm.Sections);
            set.Bind(_list).For(v => v.ItemClick).To(vm => vm.C_ItemTapped);
            set.Bind(this).For(nameof(Sections)).To(vm => vm.Sections);
            set.Apply();
        }
    }
}
