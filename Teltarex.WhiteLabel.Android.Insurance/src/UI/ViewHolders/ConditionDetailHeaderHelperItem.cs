/*
 * Builds the header row of a condition detail list. Stacked and centred horizontally, it holds a
 * 165dp image header with a fixed condition picture and a background-coloured overlay, a bold
 * centred title 80dp high, and a centred description 88dp high. Only the title and description
 * texts come from the bound ConditionDetailHeaderHelper; every item shows the same image.
 */
using System.Linq.Expressions;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.UI;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace Teltarex.WhiteLabel.Android.Insurance.UI.ViewHolders;

public class ConditionDetailHeaderHelperItem : BaseViewHolder<ConditionDetailHeaderHelper>
{
    private AppImageHeader _image;
    private TextView _title;
    private TextView _description;

    public ConditionDetailHeaderHelperItem(
        ViewGroup itemView,
        IMvxAndroidBindingContext context) : base(itemView, context)
    {
        ((LinearLayout) itemView).Orientation = Orientation.Vertical;
        ((LinearLayout) itemView).SetGravity(GravityFlags.CenterHorizontal | GravityFlags.Top);

        // The image, title and description all have fixed dp heights, so the row keeps the same
        // height whatever the length of the bound text.
        _image = ViewBuilder.CreateView<AppImageHeader>(Context, ViewBuilder.Match, 165.DpToPx());
        _image.SetHeaderImage(InsuranceImages.ConditionHeader.ToDrawable(), AppImageHeader.Size.Large);
        _image.SetOverlayColor(Colors.Background.ToColor());
        itemView.AddView(_image);

        _title = ViewBuilder.CreateView<TextView>(Context, ViewBuilder.Match, 80.DpToPx());
        // The title's background matches the image overlay colour, so the title band blends with
        // the header above it.
        _title.SetBackgroundColor(Colors.Background.ToColor());
        _title.SetSize(Dimensions.TextSize);
        _title.SetFont(Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Bold);
        _title.SetTextColor(Colors.Text.ToColor());
        _title.Gravity = GravityFlags.Center;
        _title.SetPadding(Dimensions.Padding, 0);
        itemView.AddView(_title);

        _description = ViewBuilder.CreateView<TextView>(Context, ViewBuilder.Match, 88.DpToPx());
        _description.SetFont(Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Title);
        _description.SetSize(Dimensions.TextSize);
        _description.SetTextColor(Colors.Text.ToColor());
        _description.Gravity = GravityFlags.Center;
        _description.SetPadding(Dimensions.Padding, 0);

        itemView.AddView(_description);
    }

    protected override void Bind()
    {
        var set = this.CreateBindingSet<ConditionDetailHeaderHelperItem, ConditionDetailHeaderHelper>();
        // The For expressions are typed rather than string names, but like the string form they
        // target each TextView's Text property.
        set.Bind(_title).For(v => v.Text).To(i => i.Title);
        set.Bind(_description).For(v => v.Text).To(i => i.Description);
        set.Apply();
    }
}
