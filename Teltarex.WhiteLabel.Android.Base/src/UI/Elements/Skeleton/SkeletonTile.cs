/*
 * Shows a square tile placeholder. The padded tile background wraps a shimmer holding a
 * SkeletonTileShimmer, which draws a round icon with a text bar along the bottom. OnMeasure reuses
 * the width spec for the height so the tile comes out square.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using Zaldenia.Shimmer.Android;

namespace Teltarex.WhiteLabel.Android.Base.UI.Elements.Skeleton
{
    public class SkeletonTile : LinearLayout
    {
        private Context _context;

        public SkeletonTile(Context context) : base(context)
        {
            _context = context;

            Background = Drawables.TileBackground;
            this.SetPadding(Dimensions.Padding);
            Orientation = Orientation.Vertical;
            SetGravity(GravityFlags.Center);

            var shimmerLayout = ViewBuilder.CreateView<ShimmerFrameLayout>(context, ViewBuilder.Match);
            AddView(shimmerLayout);

            var content = ViewBuilder.CreateView<LinearLayout>(context, ViewBuilder.Match);
            content.Orientation = Orientation.Vertical;
            shimmerLayout.AddView(content);

            var iconView = ViewBuilder.CreateView<SkeletonTileShimmer>(context, ViewBuilder.Match);
            content.AddView(iconView);

            shimmerLayout.Configuration = new ShimmerConfiguration
            {
                Duration = 3000,
                Colored = true
            };
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            // Passing the width spec as the height spec makes the height follow the width
            // constraints, giving a square tile.
            base.OnMeasure(widthMeasureSpec, widthMeasureSpec);
        }
    }

    public class SkeletonTileShimmer : SkeletonView
    {
        public SkeletonTileShimmer(Context context) : base(context)
        {
        }

        protected override void CreatePattern(Canvas canvas, Paint paint)
        {
            // The icon size is used in pixels as it stands, while the text height is converted
            // from dp.
            var size = Dimensions.OverviewTileIconSize;
            var titleHeight = ViewExtensions.DpToPx(Dimensions.TextSize);
            var radius = ViewExtensions.DpToPx(2);
            paint.Color = Colors.Background.ToColor();
            //title

            var sideMargin = (canvas.Width - size) / 2f;
            // Centres the circle, then raises it by the text height; for example, with a 300px
            // canvas, a 120px icon and a 42px text height, the circle spans 48 to 168.
            var titleTop = (canvas.Height - size) / 2f - titleHeight;
            var rectF = new RectF(0, 0, canvas.Width, canvas.Height);
            rectF.Set(sideMargin, titleTop, sideMargin + size, titleTop + size);
            canvas.DrawRoundRect(rectF, size / 2f, size / 2f, paint);

            // The text bar sits flush with the bottom edge.
            titleTop = canvas.Height - titleHeight;

            // Reuses size as the bar width at 80% of the canvas; at 300px this gives 240, with
            // 30px on each side.
            size = (int)(canvas.Width * 0.8f);
            sideMargin = (canvas.Width - size) / 2f;

            rectF.Set(sideMargin, titleTop, sideMargin + size, titleTop + titleHeight);
            canvas.DrawRoundRect(rectF, radius, radius, paint);
        }
    }

}
