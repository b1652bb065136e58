using Android.Content;
using Android.Graphics;
using Android.Views;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Android.Base.Mvx.Extensions;

namespace Teltarex.WhiteLabel.Android.Base.UI.Elements
{
    /// <summary>
    /// A filled triangle pointing up, as wide and high as the view (the tooltip's arrow; rotate it to
    /// point another way).
    /// </summary>
    public class Triangle : View
    {
        private readonly Paint _paint = new Paint(PaintFlags.AntiAlias);

        public Triangle(Context context) : base(context)
        {
            _paint.Color = Colors.White.ToColor();
            _paint.SetStyle(Paint.Style.Fill);
        }

        public Color Color
        {
            get => _paint.Color;
            set
            {
                _paint.Color = value;
                Invalidate();
            }
        }

        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);

            using var path = new Path();
            path.MoveTo(0, Height);
            path.LineTo(Width / 2f, 0);
            path.LineTo(Width, Height);
            path.Close();
            canvas.DrawPath(path, _paint);
        }
    }
}
