/*
 * Shows a shimmering placeholder for a footer button while content loads: a white shimmer frame
 * holding one ButtonShimmer, which paints a label bar and a round dot. The pair is centered
 * horizontally on the canvas and vertically in a 64dp band, matching the height the button view is
 * created with.
 */
using Android.Content;
using Android.Widget;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements.Skeleton;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Shimmer.Android;

namespace Teltarex.WhiteLabel.Android.Base.Screens.File
{
    using UI = Teltarex.WhiteLabel.Core.UI;

    public class SkeletonButton : LinearLayout
    {
        public SkeletonButton(Context context) : base(context)
        {
            LayoutParameters = new LinearLayout.LayoutParams(ViewBuilder.Match, ViewBuilder.Match);

            var shimmer = ViewBuilder.CreateView<ShimmerFrameLayout>(context, ViewBuilder.Match, ViewBuilder.Match);
            shimmer.SetBackgroundColor(UI.Colors.White.ToColor());
            AddView(shimmer);

            var button = ViewBuilder.CreateView<ButtonShimmer>(context, ViewBuilder.Match, 64.DpToPx());
            shimmer.AddView(button);

            shimmer.Configuration = new ShimmerConfiguration
            {
                Duration = 3000,
                Colored = true
            };
        }
    }

    public class ButtonShimmer : SkeletonView
    {
        public ButtonShimmer(Context context) : base(context)
        {
        }

        protected override void CreatePattern(global::Android.Graphics.Canvas canvas, global::Android.Graphics.Paint paint)
        {
            var height = Dimensions.TextSize.DpToPx();
            var corner = 2.DpToPx();
            var rect = new global::Android.Graphics.RectF(0, 0, canvas.Width, canvas.Height);
            var width = 128.DpToPx();
            // Centers the label and dot as a pair: the 128dp label, a 16dp gap and a dot as wide
            // as TextSize. At density 1 with TextSize 16 on a 360px canvas, left = (360 - 128 - 16
            // - 16) / 2 = 100, so the label spans 100 to 228 and the dot 244 to 260.
            var left = (canvas.Width - width - Dimensions.TextSize.DpToPx() - 16.DpToPx()) / 2;
            // Centering uses the 64dp the view was created with, not canvas.Height.
            var top = (64.DpToPx() - height) / 2;
            rect.Set(left, top, left + width, top + height);
            canvas.DrawRoundRect(rect, corner, corner, paint);

            left = left + width + 16.DpToPx();
            top = (64.DpToPx() - Dimensions.TextSize.DpToPx()) / 2;
            // From here on width holds the dot's right edge, which rect.Set takes directly as its
            // right coordinate.
            width = left + Dimensions.TextSize.DpToPx();
            // A corner radius of half the dot's side rounds the square into a circle.
            corner = (Dimensions.TextSize / 2).DpToPx();
            rect.Set(left, top, width, top + Dimensions.TextSize.DpToPx());
            canvas.DrawRoundRect(rect, corner, corner, paint);
        }
    }
}
