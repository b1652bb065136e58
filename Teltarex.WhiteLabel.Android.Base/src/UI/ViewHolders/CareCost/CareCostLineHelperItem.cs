/*
 * Shows one care cost line as a vertical stack: a top divider, the header row, a nested list of
 * compensation entries and a footer. The constructor builds these views once into the given item
 * view, and Bind connects them to a CareCostLineHelper so that its Collapsed and CanToggleCollapse
 * values drive what is visible. The IsCollapsed and CanCollapse setters share the two private
 * flags, and each recomputes the footer, so it shows only when the line is expanded and may be
 * collapsed, whichever setter runs last. Update only handles drawing that depends on the row
 * position.
 */
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.BL.Api.Costs;
using Teltarex.WhiteLabel.Core.BL.Helpers.Costs;
using Teltarex.WhiteLabel.Core.UI;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using Zaldenia.Core.BL.List;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace Teltarex.WhiteLabel.Android.Base.UI.ViewHolders.CareCost;

public class CareCostLineHelperItem : BaseViewHolder<CareCostLineHelper>
{
    private readonly ViewGroup _itemView;
    
    private readonly CareCostLineHeaderView _header;
    
    private readonly AppBaseRecyclerView _list;
    
    private readonly CareCostLineFooter _footer;
    
    private readonly AppHorizontalDivider _divider;
    
    /// <summary>
    /// Kept so the IsCollapsed and CanCollapse setters can decide whether the footer may appear.
    /// </summary>
    private bool _canCollapse;
    
    /// <summary>
    /// Remembered so the CanCollapse setter can recompute footer visibility against the current
    /// state.
    /// </summary>
    private bool _isCollapsed;
    
    public CareCostLineHelperItem(ViewGroup itemView, IMvxAndroidBindingContext context)
        : base(itemView, context)
    {
        _itemView = itemView;
        var ctx = _itemView.Context;
        ((LinearLayout)_itemView).Orientation = Orientation.Vertical;
        _divider = ViewBuilder.CreateView<AppHorizontalDivider>(ctx);
        itemView.AddView(_divider);
        _header = ViewBuilder.CreateView<CareCostLineHeaderView>(ctx, ViewBuilder.Match, ViewBuilder.Wrap, null);
        _itemView.AddView(_header);
        // Zero height with weight 1 lets the nested list fill the vertical space left after header
        // and footer; it stays hidden until IsCollapsed is set to false.
        _list = ViewBuilder.CreateView<AppBaseRecyclerView>(ctx, ViewBuilder.Match, 0, null);
        // Each selector pairs a view holder type with the item type it renders, so the nested list
        // can mix plain items, compensation headers, helpers, sub helpers and information blocks.
        _list.AddSelector(typeof(BaseListItemViewNoDivider), typeof(BaseListItem));
        _list.AddSelector(typeof(CareCostCompensationHeaderItem), typeof(CareCostCompensationHeader));
        _list.AddSelector(typeof(CareCostCompensationHelperItem), typeof(CareCostCompensationHelper));
        _list.AddSelector(typeof(CareCostCompensationSubHelperItem), typeof(CareCostCompensationSubHelper));
        _list.AddSelector(typeof(CompensationInformationItem), typeof(CompensationInformation));
        // The nested list shares this holder's binding context.
        _list.BindingContext = base.BindingContext;
        _itemView.AddView(_list);
        _list.SetWeight(1f);
        _list.Visibility = ViewStates.Gone;
        _footer = ViewBuilder.CreateView<CareCostLineFooter>(ctx, ViewBuilder.Match, ViewBuilder.Wrap, null);
        _footer.Visibility = ViewStates.Gone;
        _itemView.AddView(_footer);
    }
    
    public bool IsCollapsed
    {
        set
        {
            _isCollapsed = value;
            // Collapsed lines get a white background, expanded ones the general background colour.
            _itemView.SetBackgroundColor(value ? Colors.White.ToColor() : Colors.Background.ToColor());
            _list.Visibility = value ? ViewStates.Gone : ViewStates.Visible;
            // Expanded and collapsible shows the footer; every other combination hides it.
            _footer.Visibility = (!value) ? (_canCollapse ? ViewStates.Visible : ViewStates.Gone) : ViewStates.Gone;
        }
    }
    
    public bool CanCollapse
    {
        set
        {
            // Stores the flag and refreshes the footer against the current collapsed state.
            _canCollapse = value;
            _footer.Visibility = (!_isCollapsed && _canCollapse) ? ViewStates.Visible : ViewStates.Gone;
        }
    }
    
    protected override void Bind()
    {
        var set = this.CreateBindingSet<CareCostLineHelperItem, CareCostLineHelper>();
        set.Bind<CareCostLineHeaderView>(_header).For("Title").To((CareCostLineHelper x) => x.Title);
        // Status feeds the subtitle, so a blank status hides that line in the header.
        set.Bind<CareCostLineHeaderView>(_header).For("SubTitle").To((CareCostLineHelper x) => x.Status);
        set.Bind<CareCostLineHeaderView>(_header).For("Value").To((CareCostLineHelper x) => x.Amount);
        set.Bind<AppBaseRecyclerView>(_list).For("ItemsSource").To((CareCostLineHelper x) => x.InfoList);
        // CanCollapse is bound after IsCollapsed; its setter refreshes the footer itself.
        set.Bind<CareCostLineHelperItem>(this).For("IsCollapsed").To((CareCostLineHelper x) => x.Collapsed);
        set.Bind<CareCostLineHelperItem>(this).For("CanCollapse").To((CareCostLineHelper x) => x.CanToggleCollapse);
        // The header's arrow and padding follow the same two source values as this holder, keeping
        // the arrow in step with the list and footer.
        set.Bind<CareCostLineHeaderView>(_header).For("Collapsable").To((CareCostLineHelper x) => x.CanToggleCollapse);
        set.Bind<CareCostLineHeaderView>(_header).For("IsCollapsed").To((CareCostLineHelper x) => x.Collapsed);
        set.Bind<CareCostLineFooter>(_footer).For("Title").To((CareCostLineHelper x) => x.T_HideDetails);
        set.Apply();
    }
    
    public override void Update(CareCostLineHelper data, int position, int total)
    {
        // The first row gets no divider above it; every later row gets one.
        _divider.Visibility = position == 0 ? ViewStates.Gone : ViewStates.Visible;
    }
}
