/*
 * Serves as the base for skeleton placeholders. On every non-empty size change it renders the
 * subclass's pattern once into an offscreen bitmap. OnDraw then only copies that bitmap.
 * Subclasses implement CreatePattern against a transparent canvas of the view's size. The paint is
 * shared, so a colour a subclass sets stays for later renders.
 */
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Util;
using Android.Views;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Zaldenia.Android.Base.Mvx.Extensions;

namespace Teltarex.WhiteLabel.Android.Base.UI.Elements.Skeleton
{
    public abstract class SkeletonView : View
    {
        private readonly Color _patternColor = Core.UI.Colors.Background.ToColor();
        private Paint _paint;
        private Bitmap _pattern;

        protected SkeletonView(Context context):base(context)
        {
            InitPaint();
        }

        private void InitPaint()
        {
            _paint = new Paint
            {
                Color = _patternColor,
                AntiAlias = true
            };
        }

        protected override void OnSizeChanged(int w, int h, int oldWidth, int oldHeight)
        {
            base.OnSizeChanged(w, h, oldWidth, oldHeight);
            // Skips zero sizes because a bitmap needs a positive width and height; the earlier
            // bitmap, if any, is kept.
            if (h > 0 && w > 0)
            {
                _pattern = GetItemBitmap(w, h);
            }
        }

        protected override void OnDraw(Canvas canvas)
        {
            // Draws the cached bitmap so the pattern is not recomputed on every frame.
            canvas.DrawBitmap(_pattern, 0, 0, _paint);
        }

        protected abstract void CreatePattern(Canvas canvas, Paint paint);

        private Bitmap GetItemBitmap(int width, int height)
        {
            var bitmap = Bitmap.CreateBitmap(width, height, Bitmap.Config.Argb8888);
            var canvas = new Canvas(bitmap);
            // A fully transparent clear leaves every area the pattern does not paint see-through.
            var clearColor = Color.Argb(0, 0, 0, 0);
            canvas.DrawColor(clearColor);
            // Passes the shared field paint, so colour changes made inside CreatePattern persist
            // on this view.
            CreatePattern(canvas, _paint);
            return bitmap;
        }
    }
}
