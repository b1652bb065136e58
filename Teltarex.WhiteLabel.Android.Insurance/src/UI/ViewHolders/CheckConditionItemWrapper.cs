/*
 * Builds and binds a list row for a CheckConditionWrapper item. The constructor turns the given
 * item view into a vertical stack: a white padded block with a regular-weight title above a bold
 * subtitle, then a horizontal divider. Bind shows Title in the title and DisplayChanged in the
 * subtitle. It also feeds DisplayChangedColor into the write-only Color property, which recolours
 * only the subtitle.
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

public class CheckConditionItemWrapper : BaseViewHolder<CheckConditionWrapper>
{
    private readonly TextView _title;
    private readonly TextView _subtitle;
    private readonly View _divider;

    public CheckConditionItemWrapper(
        ViewGroup itemView,
        IMvxAndroidBindingContext context) : base(itemView, context)
    {
        ((LinearLayout) itemView).Orientation = Orientation.Vertical;

        var layout = ViewBuilder.CreateView<LinearLayout>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
        layout.Orientation = Orientation.Vertical;
        // The minimum height keeps the row at menu-item height even when both texts are short or
        // empty.
        layout.SetMinimumHeight(Dimensions.MenuItemHeight);
        layout.SetGravity(GravityFlags.CenterVertical);
        layout.SetPadding(Dimensions.Padding, Dimensions.Padding / 2);

        layout.SetBackgroundColor(Colors.White.ToColor());

        itemView.AddView(layout);

        _title = ViewBuilder.CreateView<TextView>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
        _title.SetTextColor(Colors.Text.ToColor());
        _title.SetMarginRight(Dimensions.Padding);
        _title.SetSize(Dimensions.TextSize);
        _title.SetFont(Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Regular);

        layout.AddView(_title);

        _subtitle = ViewBuilder.CreateView<TextView>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
        _subtitle.SetTextColor(Colors.Text.ToColor());
        _subtitle.SetSize(Dimensions.TextSize);
        _subtitle.SetFont(Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Bold);

        layout.AddView(_subtitle);

        // The divider is added to the outer item view, not the padded block, so it sits below the
        // white background rather than inside it.
        _divider = ViewBuilder.CreateView<AppHorizontalDivider>(Context, ViewBuilder.Match, Dimensions.DividerHeight);
        itemView.AddView(_divider);
    }

    /// <summary>
    /// A write-only binding target for DisplayChangedColor. It replaces the subtitle colour set in
    /// the constructor, so the title keeps Colors.Text.
    /// </summary>
    public Zaldenia.Core.UI.ZaldeniaColor Color
    {
        set => _subtitle.SetTextColor(value.ToColor());
    }

    protected override void Bind()
    {
        var set = this.CreateBindingSet<CheckConditionItemWrapper, CheckConditionWrapper>();

        set.Bind(_title).For("Text").To(x => x.Title);
        set.Bind(_subtitle).For("Text").To(x => x.DisplayChanged);
        // The target is the view holder itself, so binding goes through the Color setter above
        // rather than a view property.
        set.Bind(this).For(nameof(Color)).To(x => x.DisplayChangedColor);

        set.Apply();
    }
}
