/*
 * Builds a list row for a Compensation item: a padded vertical block with a regular-weight label
 * on top and a bold text below, followed by a divider that starts hidden. Bind puts the item's
 * Title in the upper label and its Text in the lower one. It converts ShowBorder into the
 * divider's visibility, so each item decides whether its row shows a bottom divider.
 */
using System.Linq.Expressions;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.UI;
using Android.Content;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.Base.Mvx.Converters;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace Teltarex.WhiteLabel.Android.Insurance.UI.ViewHolders;

public class CompensationItem : BaseViewHolder<Compensation>
{
    private Context _context;
    private TextView _subTitle;
    private TextView _title;
    private AppHorizontalDivider _divider;

    public CompensationItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
    {
        // Views are created from the item view's own Android context, which is kept in a field for
        // the constructor's calls.
        _context = itemView.Context;
        ((LinearLayout) itemView).Orientation = Orientation.Vertical;

        var layout = ViewBuilder.CreateView<LinearLayout>(_context, ViewBuilder.Match, ViewBuilder.Wrap);
        layout.Orientation = Orientation.Vertical;
        layout.SetGravity(GravityFlags.CenterVertical);

        layout.SetPadding(Dimensions.Padding * 2, Dimensions.Padding);

        _subTitle = ViewBuilder.CreateView<TextView>(_context, ViewBuilder.Match, ViewBuilder.Wrap);
        _subTitle.SetFont(Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Regular);
        _subTitle.SetSize(Dimensions.TabTitleSize);
        _subTitle.SetTextColor(Colors.Text.ToColor());

        _title = ViewBuilder.CreateView<TextView>(_context, ViewBuilder.Match, ViewBuilder.Wrap);
        _title.SetSize(Dimensions.TextSize);
        _title.SetFont(Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Bold);
        _title.SetTextColor(Colors.Text.ToColor());

        layout.AddView(_subTitle);
        layout.AddView(_title);

        itemView.AddView(layout);

        _divider = ViewBuilder.CreateView<AppHorizontalDivider>(_context, ViewBuilder.Match, Dimensions.DividerHeight);
        // Starts hidden, so no divider appears before the ShowBorder binding supplies a value.
        _divider.Visibility = ViewStates.Gone;
        _divider.SetMargins(Dimensions.Padding, 0);
        itemView.AddView(_divider);
    }

    protected override void Bind()
    {
        var compensationSet = this.CreateBindingSet<CompensationItem, Core.BL.Api.Compensation>();
        compensationSet.Bind(_subTitle).For("Text").To(x => x.Title);
        compensationSet.Bind(_title).For("Text").To(x => x.Text);
        // VisibilityConverter turns ShowBorder into a visibility state for the divider; the null
        // argument passes no converter parameter.
        compensationSet.Bind(_divider).For("Visibility").To(x => x.ShowBorder)
            .WithConversion(new VisibilityConverter(), null);
        compensationSet.Apply();
    }
}
