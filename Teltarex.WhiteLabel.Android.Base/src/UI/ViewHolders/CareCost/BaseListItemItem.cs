/*
 * Builds a list row for an IListItem: a horizontal divider above a padded vertical holder that
 * shows a regular-font title over a bold value line. The constructor creates and adds the views
 * once. Bind links the title to Title and the value to Id through an MvvmCross binding set. Update
 * paints the holder and shows the divider on every row except the first. Subclasses assign the
 * protected fields ShowDivider and BackgroundColor in their own constructors, which run after this
 * one, and Update reads those fields on each call.
 */
using System.Linq.Expressions;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.UI;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace Teltarex.WhiteLabel.Android.Base.UI.ViewHolders.CareCost;

public class BaseListItemItem : BaseViewHolder<IListItem>
{
    private global::Android.Content.Context?  _context;
    private LinearLayout _holder;
    private TextView _title;
    private TextView _value;
    private AppHorizontalDivider _divider;
    
    /// <summary>
    /// Read only in Update. Setting it to false keeps the divider Gone in every position.
    /// </summary>
    protected bool ShowDivider = true;
    /// <summary>
    /// Defaults to White. A null value makes Update leave the holder's background as it is.
    /// </summary>
    protected Color? BackgroundColor = Core.UI.Colors.White.ToColor();

    public BaseListItemItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
    {
        // The row view must be a LinearLayout, or the cast on the next line throws.
        _context = itemView.Context;
        ((LinearLayout)itemView).Orientation = Orientation.Vertical;
        
        _divider = _context.CreateView<AppHorizontalDivider>();
        _divider.SetMargins(Dimensions.Padding, 0);
        // Hidden until Update decides visibility from the row position.
        _divider.Visibility = ViewStates.Gone;
        
        // Added before the holder, so in the vertical layout the divider sits above the title and
        // value.
        itemView.AddView(_divider);
        
        _holder = _context.CreateView<LinearLayout>(ViewBuilder.Match, ViewBuilder.Wrap);
        _holder.SetMinimumHeight(64.DpToPx());
        _holder.Orientation = Orientation.Vertical;
        _holder.SetPadding(Dimensions.Padding * 2, 0);
        _holder.SetGravity(GravityFlags.CenterVertical);
        _title = _context.CreateView<TextView>(ViewBuilder.Match, ViewBuilder.Wrap);
        _title.SetSize(Dimensions.LabelSize);
        _title.SetTextColor(Core.UI.Colors.Text.ToColor());
        _title.SetFont(Fonts.Regular);
        
        _value = _context.CreateView<TextView>(ViewBuilder.Match, ViewBuilder.Wrap);
        _value.SetSize(Dimensions.ValueSize);
        _value.SetTextColor(Core.UI.Colors.Text.ToColor());
        _value.SetFont(Fonts.Bold);
        
        _holder.AddView(_title);
        _holder.AddView(_value);
        itemView.AddView(_holder);
    }
        
    protected override void Bind()
    {
        var bindingSet = this.CreateBindingSet<BaseListItemItem, IListItem>();
        
        bindingSet.Bind(_title).For(nameof(_title.Text)).To(x => x.Title);
        // The value line shows the item's Id.
        bindingSet.Bind(_value).For(nameof(_value.Text)).To(x => x.Id);

        bindingSet.Apply();
    }

    public override void Update(IListItem data, int position, int total)
    {
        if (BackgroundColor.HasValue)
        {
            _holder.SetBackgroundColor(BackgroundColor.Value);
        }

        if (!ShowDivider)
        {
            return;
        }
        
        // Position 0 gives Gone and position 3 gives Visible. Both states are set, so a holder
        // reused for another position is corrected.
        _divider.Visibility = position == 0 ? ViewStates.Gone : ViewStates.Visible;
    }
}
