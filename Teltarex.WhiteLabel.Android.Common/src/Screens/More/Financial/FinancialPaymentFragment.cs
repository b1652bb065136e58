/*
 * Shared layout for the payment tab fragments: a vertical column with an invoice list filling the
 * space above an optional filter footer, plus an AnimatingFooter laid over the bottom of that
 * column. The list maps each item view model type to its view. The adapter's attach and detach
 * events drive the overlay: it fades out while the total row is on screen and fades back when that
 * row scrolls off. Subclasses supply Bind, which decides which footer is used and what the list
 * shows.
 */
using System;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx.Helpers;
using Zaldenia.Android.UI;
using Zaldenia.Android.UI.ViewProperties;
using Zaldenia.Core.Commands;
using Zaldenia.Core.Interactions;
using Teltarex.WhiteLabel.Android.Base.Common;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.Screens.Base;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Base.UI.Elements.Skeleton;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using Teltarex.WhiteLabel.Android.Common.UI.Elements.Skeleton;
using Teltarex.WhiteLabel.Android.Common.UI.ViewHolders;
using Teltarex.WhiteLabel.Core.BL;
using Teltarex.WhiteLabel.Core.BL.Api.Invoices;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels;
using Teltarex.WhiteLabel.Core.ViewModels.Financial;
using Teltarex.WhiteLabel.Core.ViewModels.Financial.Common;
using Zaldenia.Core.BL.List;

namespace Teltarex.WhiteLabel.Android.Common.Screens.More.Financial;

public abstract class FinancialPaymentFragment<T> : BaseTabFragment<T>
    where T : BaseListViewModel
{
    protected AppBaseRecyclerView List;
    protected FilterFooter Footer;
    protected AnimatingFooter AnimatingFooter;

    protected override void CreateView()
    {
        View.SetBackgroundColor(UIExtensions.ToColor(Colors.White));

        RelativeLayout holder = ViewBuilder.CreateView<RelativeLayout>(Context, ViewBuilder.Match, ViewBuilder.Match);
        LinearLayout content = ViewBuilder.CreateView<LinearLayout>(Context, ViewBuilder.Match, ViewBuilder.Match);
        content.Orientation = Orientation.Vertical;

        List = ViewBuilder.CreateView<AppBaseRecyclerView>(Context, ViewBuilder.Match, 0);
        List.AddSelector(typeof(SkeletonFinancialTitleHelperItem), typeof(SkeletonFinancialTitleHelper));
        List.AddSelector(typeof(SkeletonInvoiceItem), typeof(SkeletonInvoice));
        List.AddSelector(typeof(InvoiceItem), typeof(Invoice));
        List.AddSelector(typeof(FinancialTitleHelperItem), typeof(FinancialTitleHelper));
        List.AddSelector(typeof(FinancialTotalHelperItem), typeof(FinancialTotalHelper));
        List.AddSelector(typeof(HtmlItemView), typeof(HtmlListItem));
        
        List.BindingContext = BindingContext;
        List.ItemClick = ViewModel.C_ItemTapped;

        // Removing each handler before adding it keeps a single subscription if CreateView runs
        // again against the same adapter. The hookup is skipped when the adapter is not a
        // BaseRecyclerAdapter.
        if (List.Adapter is BaseRecyclerAdapter adapter)
        {
            adapter.OnViewAttached -= OnViewAttached;
            adapter.OnViewAttached += OnViewAttached;
            adapter.OnViewDetached -= OnViewDetached;
            adapter.OnViewDetached += OnViewDetached;
        }

        content.AddView(List);
        List.SetWeight(1);

        Footer = ViewBuilder.CreateView<FilterFooter>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
        Footer.Visibility = ViewStates.Gone;
        content.AddView(Footer);

        holder.AddView(content);

        // Added to the RelativeLayout after the content and raised by 10 dp of elevation, so it
        // draws over the list's bottom rows instead of shrinking them.
        AnimatingFooter = ViewBuilder.CreateView<AnimatingFooter>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
        AnimatingFooter.Elevation = 10.DpToPx();
        holder.AddView(AnimatingFooter);
        AnimatingFooter.AlignToParent(XAlign.Center, YAlign.Bottom);

        View.AddView(holder);
    }

    private void OnViewAttached(object? sender, Java.Lang.Object item)
    {
        // Exact type match, so only the total row triggers the fade. The animation is posted to
        // the main thread, and clicks are turned off only once alpha reaches 0.
        if (item.GetType() == typeof(FinancialTotalHelperItem))
        {
            MainThread.BeginInvokeOnMainThread(() =>
            {
                AnimatingFooter
                   .Animate()?.Alpha(0)?.WithEndAction(new Java.Lang.Runnable(() =>
                    {
                        AnimatingFooter.Clickable = false;
                    }))?.Start();
            });
        }
    }

    private void OnViewDetached(object? sender, Java.Lang.Object item)
    {
        // Mirror of OnViewAttached: when the total row leaves the screen, the overlay fades back
        // to full opacity and then becomes clickable again.
        if (item.GetType() == typeof(FinancialTotalHelperItem))
        {
            MainThread.BeginInvokeOnMainThread(() =>
            {
                AnimatingFooter
                   .Animate()?.Alpha(1)?.WithEndAction(new Java.Lang.Runnable(() =>
                    {
                        AnimatingFooter.Clickable = true;
                    }))?.Start();
            });
        }
    }

    /// <summary>
    /// Write-only binding target. Any non-null command shows the overlay and makes it clickable,
    /// and null hides it; the command object itself is not kept.
    /// </summary>
    public ZaldeniaCommand? ShowAnimatingFooter
    {
        set
        {
            AnimatingFooter.Clickable = value != null;
            AnimatingFooter.Visibility = value != null ? ViewStates.Visible : ViewStates.Gone;
        }
    }

    /// <summary>
    /// These ids match the ones FinancialTabActivity gives its tab bar and pager, and the host view
    /// model type is that activity's view model.
    /// </summary>
    protected override string TabLayoutResourceId => Teltarex.WhiteLabel.Android.Base.Common.Constants.PAYMENT_TABS;
    protected override string ViewPagerResourceId => Teltarex.WhiteLabel.Android.Base.Common.Constants.PAYMENT_PAGER;
    protected override Type ActivityHostViewModelType => typeof(OverviewViewModel);
}
