using Android.Content;
using Android.Graphics;
using Android.Widget;

namespace Teltarex.WhiteLabel.Android.Base.UI.Elements
{
    /// <summary>
    /// An image that fills the view's width and keeps its top edge at the top: it is scaled to the
    /// width (or to the height when that is larger) and whatever does not fit is cut off at the bottom.
    /// Used with the Matrix scale type.
    /// </summary>
    public class AppTopAlignedImageView : ImageView
    {
        public AppTopAlignedImageView(Context context) : base(context)
        {
            SetScaleType(ScaleType.Matrix);
        }

        protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
            base.OnSizeChanged(w, h, oldw, oldh);
            UpdateMatrix(w, h);
        }

        public override void SetImageDrawable(global::Android.Graphics.Drawables.Drawable drawable)
        {
            base.SetImageDrawable(drawable);
            UpdateMatrix(Width, Height);
        }

        private void UpdateMatrix(int width, int height)
        {
            var drawable = Drawable;
            if (drawable == null || width <= 0 || height <= 0 || drawable.IntrinsicWidth <= 0 || drawable.IntrinsicHeight <= 0)
                return;

            var scale = System.Math.Max((float)width / drawable.IntrinsicWidth, (float)height / drawable.IntrinsicHeight);
            var matrix = new Matrix();
            matrix.SetScale(scale, scale);
            // Centred sideways when the scaled image is wider than the view.
            matrix.PostTranslate((width - drawable.IntrinsicWidth * scale) / 2f, 0);
            ImageMatrix = matrix;
        }
    }
}
