/*
 * Composes the full loading placeholder that InsuranceOverviewFragment shows while loading. A tab
 * bar skeleton sits on top. Below it, a white column padded horizontally fills the remaining
 * height and holds a header skeleton and three item skeletons, each followed by a horizontal
 * divider. Only the views are built here; the fragment controls visibility.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;

// @formatter:off
namespace Teltarex.WhiteLabel.Android.Insurance.UI.Elements.Skeleton
{
    /// <summary>
    /// This view is a skeleton view for the layout of the container view.
    /// It holds a list of skeleton list elements.
    /// </summary>
    public class SkeletonInsuranceOverviewView : LinearLayout
    {
        public SkeletonInsuranceOverviewView(Context context) : base(context)
        {
            Initialize(context);
        }

        private void Initialize(Context context)
        {
            LayoutParameters = new ViewGroup.LayoutParams(ViewBuilder.Match, ViewBuilder.Match);
            Orientation = Orientation.Vertical;

            var tabBar = ViewBuilder.CreateView<SkeletonInsuranceOverviewTabBar>(context, height: ViewBuilder.Wrap);
            AddView(tabBar);

            // Height 0 together with the weight of 1 set below makes this column take all the
            // height left after the tab bar skeleton.
            var linearLayout = ViewBuilder.CreateView<LinearLayout>(context, height: 0);
            linearLayout.Orientation = Orientation.Vertical;
            linearLayout.SetBackgroundColor(Colors.White.ToColor());
            linearLayout.SetPadding(Dimensions.Padding, 0);
            AddView(linearLayout);
            linearLayout.SetWeight(1);

            // The order of these AddView calls sets the vertical order: header first, then item
            // and divider pairs.
            linearLayout.AddView(new SkeletonInsuranceOverviewHeader(context));
            linearLayout.AddView(new SkeletonInsuranceOverviewItem(context));
            linearLayout.AddView(new AppHorizontalDivider(context));
            linearLayout.AddView(new SkeletonInsuranceOverviewItem(context));
            linearLayout.AddView(new AppHorizontalDivider(context));
            linearLayout.AddView(new SkeletonInsuranceOverviewItem(context));
            linearLayout.AddView(new AppHorizontalDivider(context));
        }
    }
}
