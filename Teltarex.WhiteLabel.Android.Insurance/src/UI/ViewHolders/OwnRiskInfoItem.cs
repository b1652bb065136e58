/*
 * Builds a usage bar with two labels for an OwnRiskInfo. The bar is a horizontal layout with two
 * zero-width child views, whose share of the width is set by weights in PercentageUsed. Two
 * equally weighted labels sit below the bar, one left-aligned and one right-aligned. Bind sends
 * the percentage and both display texts to write-only properties on the holder, and those
 * properties update the views. The cast requires the item view to be a LinearLayout.
 */
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using BaseResources = Teltarex.WhiteLabel.Android.Base.Common.Resources;
using CoreColors = Teltarex.WhiteLabel.Core.UI.Colors;
using Teltarex.WhiteLabel.Core.BL.Api;

namespace Teltarex.WhiteLabel.Android.Insurance.UI.ViewHolders
{
    /// <summary>
    /// How much of the own risk is used: a bar filled to the used percentage, with the used and the
    /// unused amount below it.
    /// </summary>
    public class OwnRiskInfoItem : BaseViewHolder<OwnRiskInfo>
    {
        private readonly LinearLayout _bar;
        private readonly View _used;
        private readonly View _unused;
        private readonly TextView _usedText;
        private readonly TextView _unusedText;

        public OwnRiskInfoItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            ((LinearLayout)itemView).Orientation = Orientation.Vertical;
            itemView.SetBackgroundColor(CoreColors.White.ToColor());
            itemView.SetPadding(BaseResources.Dimensions.Padding);

            // The 12dp bar's own Divider colour acts as the track, showing wherever no filled part
            // covers it.
            _bar = ViewBuilder.CreateView<LinearLayout>(itemView.Context, ViewBuilder.Match, 12.DpToPx());
            _bar.Orientation = Orientation.Horizontal;
            _bar.SetBackgroundColor(CoreColors.Divider.ToColor());
            itemView.AddView(_bar);

            // The used part has the Primary colour, and its width comes from the weight that
            // PercentageUsed sets.
            _used = ViewBuilder.CreateView<View>(itemView.Context, 0, ViewBuilder.Match);
            _used.SetBackgroundColor(CoreColors.Primary.ToColor());
            _bar.AddView(_used);
            // The unused part has no background, so the track colour shows through it.
            _unused = ViewBuilder.CreateView<View>(itemView.Context, 0, ViewBuilder.Match);
            _bar.AddView(_unused);

            var labels = ViewBuilder.CreateView<LinearLayout>(itemView.Context, ViewBuilder.Match, ViewBuilder.Wrap);
            labels.Orientation = Orientation.Horizontal;
            labels.SetMarginTop(8.DpToPx());
            itemView.AddView(labels);

            // Both labels get weight 1, so each takes half the width: the used amount on the left,
            // the unused amount on the right.
            _usedText = Label(itemView, labels, GravityFlags.Left);
            _unusedText = Label(itemView, labels, GravityFlags.Right);
        }

        /// <summary>
        /// Creates a weighted, equal-width text in the given row with the given gravity. The weight
        /// is set after AddView, which places the label in the row.
        /// </summary>
        private static TextView Label(ViewGroup itemView, LinearLayout parent, GravityFlags gravity)
        {
            var label = ViewBuilder.CreateView<TextView>(itemView.Context, 0, ViewBuilder.Wrap);
            label.SetFont(BaseResources.Fonts.Regular);
            label.SetSize(BaseResources.Dimensions.LabelSize);
            label.SetTextColor(CoreColors.Text.ToColor());
            label.Gravity = gravity;
            parent.AddView(label);
            label.SetWeight(1);
            return label;
        }

        /// <summary>The part of the bar that is filled, in percent (0-100).</summary>
        public double PercentageUsed
        {
            set
            {
                // Out-of-range values are clamped: 130 becomes 100 and -5 becomes 0. The two
                // weights always add up to 100, so 37.5 fills 37.5% of the bar and leaves 62.5%
                // unfilled.
                var used = (float)System.Math.Clamp(value, 0, 100);
                // New layout parameters are assigned on each set, rather than changing the
                // existing ones.
                _used.LayoutParameters = new LinearLayout.LayoutParams(0, ViewBuilder.Match) { Weight = used };
                _unused.LayoutParameters = new LinearLayout.LayoutParams(0, ViewBuilder.Match) { Weight = 100 - used };
            }
        }

        public string UsedText { set => _usedText.Text = value; }
        public string UnusedText { set => _unusedText.Text = value; }

        protected override void Bind()
        {
            var set = this.CreateBindingSet<OwnRiskInfoItem, OwnRiskInfo>();
            // The percentage drives the bar's weights, while DisplayUsed and DisplayUnused go
            // straight to the labels.
            set.Bind(this).For(nameof(PercentageUsed)).To(x => x.PercentageUsed);
            set.Bind(this).For(nameof(UsedText)).To(x => x.DisplayUsed);
            set.Bind(this).For(nameof(UnusedText)).To(x => x.DisplayUnused);
            set.Apply();
        }
    }
}
