/*
 * Loading placeholder for the financial list. It fills the SkeletonTabView content with one title
 * skeleton and three invoice skeletons, each 64 dp tall and followed by a divider, so the column
 * mirrors a title row over three invoice rows.
 */
using Android.Content;
using Android.Widget;
using Zaldenia.Android.UI;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Base.UI.Elements.Skeleton;
using Teltarex.WhiteLabel.Android.Common.UI.Elements.Skeleton;

namespace Teltarex.WhiteLabel.Android.Common.Screens.More.Financial;

public class FinancialSkeletonTabView : SkeletonTabView
{
    public FinancialSkeletonTabView(Context context) : base(context)
    { }

    /// <summary>
    /// Views stack in the order they are added here. Each invoice skeleton added or removed changes
    /// the placeholder's height by 64 dp plus one divider.
    /// </summary>
    protected override void AddItems(Context context, LinearLayout content)
    {
        content.AddView(ViewBuilder.CreateView<SkeletonFinancialTitleHelperView>(context, ViewBuilder.Match, 64.DpToPx()));
        content.AddView(ViewBuilder.CreateView<AppHorizontalDivider>(context, ViewBuilder.Match, Dimensions.DividerHeight));
        content.AddView(ViewBuilder.CreateView<SkeletonInvoiceView>(context, ViewBuilder.Match, 64.DpToPx()));
        content.AddView(ViewBuilder.CreateView<AppHorizontalDivider>(context, ViewBuilder.Match, Dimensions.DividerHeight));
        content.AddView(ViewBuilder.CreateView<SkeletonInvoiceView>(context, ViewBuilder.Match, 64.DpToPx()));
        content.AddView(ViewBuilder.CreateView<AppHorizontalDivider>(context, ViewBuilder.Match, Dimensions.DividerHeight));
        content.AddView(ViewBuilder.CreateView<SkeletonInvoiceView>(context, ViewBuilder.Match, 64.DpToPx()));
        content.AddView(ViewBuilder.CreateView<AppHorizontalDivider>(context, ViewBuilder.Match, Dimensions.DividerHeight));
    }
}
