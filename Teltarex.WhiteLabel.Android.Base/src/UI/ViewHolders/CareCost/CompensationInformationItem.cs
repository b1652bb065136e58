/*
 * Displays one compensation information entry of the nested care cost list as a title over a
 * description text. The constructor builds a padded vertical column inside the item view, and Bind
 * fills its two text views from the bound CompensationInformation's Title and Description.
 */
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Core.BL.Api.Costs;
using Teltarex.WhiteLabel.Core.UI;
using Android.Widget;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Fonts = Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts;

namespace Teltarex.WhiteLabel.Android.Base.UI.ViewHolders.CareCost;

public class CompensationInformationItem : BaseViewHolder<CompensationInformation>
{
    private TextView _title;
    
    private TextView _text;
    
    public CompensationInformationItem(global::Android.Views.ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
    {
        // The column has the standard padding on all sides, and both texts use the same size and
        // colour, differing only in font.
        var texts = ViewBuilder.CreateView<LinearLayout>(Context, ViewBuilder.Match, ViewBuilder.Wrap, null);
        texts.Orientation = Orientation.Vertical;
        
        texts.SetPadding(Dimensions.Padding);
        _title = ViewBuilder.CreateView<TextView>(Context, ViewBuilder.Match, ViewBuilder.Wrap, null);
        TextUtils.SetFont(_title, Fonts.Title);
        _title.SetTextColor(Colors.Text.ToColor());
        TextUtils.SetSize(_title, (float)Dimensions.TextSize);
        _text = ViewBuilder.CreateView<TextView>(Context, ViewBuilder.Match, ViewBuilder.Wrap, null);
        TextUtils.SetFont(_text, Fonts.Regular);
        _text.SetTextColor(Colors.Text.ToColor());
        TextUtils.SetSize(_text, (float)Dimensions.TextSize);
        texts.AddView(_title);
        texts.AddView(_text);
        // Only the column is added to the item view; the two texts live inside it.
        itemView.AddView(texts);
    }
    
    protected override void Bind()
    {
        var set = this.CreateBindingSet<CompensationInformationItem, CompensationInformation>();
        // Apply activates both bindings together, so the title and description are set from the
        // same bound item.
        set.Bind<TextView>(_title).For("Text").To((CompensationInformation x) => x.Title);
        set.Bind<TextView>(_text).For("Text").To((CompensationInformation x) => x.Description);
        set.Apply();
    }
}
