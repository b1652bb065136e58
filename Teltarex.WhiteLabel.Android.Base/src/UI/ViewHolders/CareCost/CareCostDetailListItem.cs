/*
 * Builds the list rows for a care cost detail screen: a row for one own-risk entry and a
 * shimmering placeholder row shown while loading. The own-risk row builds its whole view tree once
 * in the constructor and gets all content through bindings declared in Bind, so Update has nothing
 * to do. The placeholder row wraps a canvas-drawn pattern of rounded bars in a shimmer layout and
 * only adjusts its divider per position.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Zaldenia.Android.Base.Mvx.Extensions;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Base.UI.Elements.Skeleton;
using AndroidX.RecyclerView.Widget;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using Zaldenia.Shimmer.Android;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Teltarex.WhiteLabel.Core.BL.Helpers.Costs;
using Teltarex.WhiteLabel.Core.UI;
using Fonts = Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts;

namespace Teltarex.WhiteLabel.Android.Base.UI.ViewHolders.CareCost
{
    /// <summary>
    /// Shows a subtitle, a title, and a row with a pie chart and a two-entry legend for the used
    /// and unused parts of the own risk.
    /// </summary>
    public class OwnRiskHelperItem : BaseViewHolder<OwnRiskHelper>
    {
        #region UI

        private TextView _title;
        private TextView _subTitle;
        private AppPieChart _chart;
        private AppChartItem _used;
        private AppChartItem _unused;

        #endregion

        public OwnRiskHelperItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            // The item view must be a LinearLayout, because the cast below throws
            // InvalidCastException for any other ViewGroup. Children stack vertically in the order
            // they are added: subtitle, title, then the chart row.
            var c = itemView.Context;

            ((LinearLayout)itemView).Orientation = Orientation.Vertical;
            itemView.SetPadding(30.DpToPx());

            //Sub title
            _subTitle = ViewBuilder.CreateView<TextView>(c, ViewBuilder.Match, ViewBuilder.Wrap);
            _subTitle.Gravity = GravityFlags.CenterVertical;
            _subTitle.SetSize(Dimensions.TextSize);
            _subTitle.SetTextColor(Colors.Text.ToColor());
            _subTitle.SetFont(Fonts.Regular);
            itemView.AddView(_subTitle);

            //Title
            _title = ViewBuilder.CreateView<TextView>(c, ViewBuilder.Match, ViewBuilder.Wrap);
            _title.Gravity = GravityFlags.CenterVertical;
            _title.SetSize(Dimensions.TextSize);
            _title.SetTextColor(Colors.Text.ToColor());
            _title.SetFont(Fonts.Bold);
            itemView.AddView(_title);

            // Horizontal row with the fixed-size chart on the left and the legend filling the
            // rest.
            var insideLayout = ViewBuilder.CreateView<LinearLayout>(c, ViewBuilder.Match, ViewBuilder.Wrap);
            insideLayout.Orientation = Orientation.Horizontal;
            insideLayout.SetGravity(GravityFlags.CenterVertical | GravityFlags.Left);
            itemView.AddView(insideLayout);
            insideLayout.SetMarginTop(Dimensions.Padding);

            //Chart
            var chartHolder = ViewBuilder.CreateView<LinearLayout>(c, Dimensions.ChartSizeSmall);
            insideLayout.AddView(chartHolder);

            // The chart matches its holder, so its size comes from ChartSizeSmall.
            _chart = ViewBuilder.CreateView<AppPieChart>(c, ViewBuilder.Match);
            _chart.StrokeWidth = Dimensions.ChartSmallStroke;
            chartHolder.AddView(_chart);

            //Chart items Layout
            var itemsLayout = ViewBuilder.CreateView<LinearLayout>(c, 0, ViewBuilder.Wrap);
            itemsLayout.Orientation = Orientation.Vertical;
            itemsLayout.SetGravity(GravityFlags.CenterVertical | GravityFlags.Left);
            itemsLayout.SetWeight(1f);
            itemsLayout.SetPadding(Dimensions.Padding);
            insideLayout.AddView(itemsLayout);

            //Chart used inside items layout
            _used = ViewBuilder.CreateView<AppChartItem>(c, ViewBuilder.Match, ViewBuilder.Wrap);
            _used.Color = Colors.Primary.ToColor();
            itemsLayout.AddView(_used); 

            //Chart unused inside items layout
            _unused = ViewBuilder.CreateView<AppChartItem>(c, ViewBuilder.Match, ViewBuilder.Wrap);
            _unused.Color = Colors.PrimaryLight.ToColor();
            itemsLayout.AddView(_unused);
        }

        protected override void Bind()
        {
            // The subtitle view shows Id and sits above the title view, so the identifier appears
            // above the title.
            var set = this.CreateBindingSet<OwnRiskHelperItem, OwnRiskHelper>();

            //Title
            set.Bind(_title).For(nameof(TextView.Text)).To(x => x.Title);

            //Sub Title
            set.Bind(_subTitle).For(nameof(TextView.Text)).To(x => x.Id);

            //Chart
            set.Bind(_chart).For(nameof(AppPieChart.Used)).To(x => x.OwnRisk.Used);
            set.Bind(_chart).For(nameof(AppPieChart.Unused)).To(x => x.OwnRisk.Unused);
            set.Bind(_chart).For(nameof(AppPieChart.Total)).To(x => x.OwnRisk.Total);

            //Used
            set.Bind(_used).For(nameof(AppChartItem.Title)).To(x => x.OwnRisk.DisplayUsed);
            // Legend titles use the formatted Display values, while subtitles use the T_Used and
            // T_Unused texts. The legend colours are set in the constructor, not bound.
            set.Bind(_used).For(nameof(AppChartItem.Subtitle)).To(x => x.T_Used);

            //Unused
            set.Bind(_unused).For(nameof(AppChartItem.Title)).To(x => x.OwnRisk.DisplayUnused);
            set.Bind(_unused).For(nameof(AppChartItem.Subtitle)).To(x => x.T_Unused);
            
            // Apply starts all bindings declared above. Without it no view receives data.
            set.Apply();
        }

        /// <summary>
        /// Empty because all content arrives through the bindings from Bind, so position and total
        /// are not used here.
        /// </summary>
        public override void Update(OwnRiskHelper data, int position, int total)
        {
        }
    }

    /// <summary>
    /// Draws the placeholder pattern for one 64dp row: two left-aligned bars stacked like two text
    /// lines, plus one shorter bar on the right. All bars are as tall as the text size.
    /// </summary>
    public class SkeletonCareCostDetailView : SkeletonView
    {
        public SkeletonCareCostDetailView(Context context) : base(context)
        {
        }

        protected override void CreatePattern(global::Android.Graphics.Canvas canvas, global::Android.Graphics.Paint paint)
        {
            var row1Height = Dimensions.TextSize.DpToPx();
            var radius = 2.DpToPx();
            var rect = new global::Android.Graphics.RectF(0, 0, canvas.Width, canvas.Height);

            var left = 32.DpToPx();
            // Centres two bars and a 4dp gap in the 64dp band. For example, with density 1 and a
            // text size of 14, top = (64 - 28 - 4) / 2 = 16, and the second bar then runs from 34
            // to 48, leaving 16 below.
            var top = (64.DpToPx() - row1Height * 2 - 4.DpToPx()) / 2;
            // For example, on a 400 px canvas with left 32, width = 32 + 368 * 0.4 = 179, so the
            // bar spans 32 to 211.
            var width = (int)(left + (canvas.Width - left) * 0.4f);
            rect.Set(left, top, left + width, top + row1Height);

            canvas.DrawRoundRect(rect, radius, radius, paint);

            left = 32.DpToPx();
            top = top + 4.DpToPx() + row1Height;
            width = (int)(left + (canvas.Width - left) * 0.3f);
            rect.Set(left, top, left + width, top + row1Height);

            canvas.DrawRoundRect(rect, radius, radius, paint);

            // The right bar is half the second bar's width, 16dp from the right edge, and centred
            // alone in the band. For example, width 142 becomes 71, so left = 400 - 16 - 71 = 313.
            width = width / 2;
            left = canvas.Width - 16.DpToPx() - width;
            top = (64.DpToPx() - row1Height) / 2;
            rect.Set(left, top, left + width, top + row1Height);
            canvas.DrawRoundRect(rect, radius, radius, paint);
        }
    }

    /// <summary>
    /// Loading placeholder row: a white 64dp band with a shimmer over SkeletonCareCostDetailView,
    /// followed by a divider. Bind is empty because the row shows no data.
    /// </summary>
    public class SkeletonCareCostDetailItem : BaseViewHolder<SkeletonCareCostDetail>
    {
        #region UI

        private readonly LinearLayout _holder;
        private readonly View _divider;

        #endregion

        public SkeletonCareCostDetailItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            // As in OwnRiskHelperItem, the cast below requires the item view to be a LinearLayout.
            var c = itemView.Context;

            ((LinearLayout)itemView).Orientation = Orientation.Vertical;

            _holder = ViewBuilder.CreateView<LinearLayout>(c, ViewBuilder.Match, 64.DpToPx());
            _holder.SetBackgroundColor(Colors.White.ToColor());
            itemView.AddView(_holder);

            //Shimmer
            var shimmers = ViewBuilder.CreateView<ShimmerFrameLayout>(c, ViewBuilder.Match, ViewBuilder.Wrap);
            _holder.AddView(shimmers);

            //others
            var view = ViewBuilder.CreateView<SkeletonCareCostDetailView>(c, ViewBuilder.Match, 64.DpToPx());
            shimmers.AddView(view);

            shimmers.Configuration = new ShimmerConfiguration()
            {
                Duration = 3000,
                Colored = true
            };

            //Divider
            _divider = ViewBuilder.CreateView<AppHorizontalDivider>(c, ViewBuilder.Match, Dimensions.DividerHeight);
            itemView.AddView(_divider);
        }

        protected override void Bind()
        {
        }

        public override void Update(SkeletonCareCostDetail data, int position, int total)
        {
            // Each row except the last gets 16dp as the first margin argument of its divider, and
            // the last gets 0. For example, with total 5, positions 0 to 3 get 16dp and position 4
            // gets 0.
            _divider.SetMargins(position != total - 1 ? 16.DpToPx() : 0, 0);
        }
    }
}
