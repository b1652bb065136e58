/*
 * Draws an animated ring chart. UpdateData turns percentages into ChartItem angles and creates one
 * ValueAnimator per slice, and each animator's AnimationListener scales that item's current angles
 * and invalidates the view. OnDraw then paints a background disc, one stroked arc per item and a
 * shadowed centre disc that covers the inside of the ring. OnSizeChanged must run before drawing
 * gives a sensible result, since it sets the centre, the radius and the arc bounds from the view
 * size and StrokeWidth.
 */
using System.Collections.Generic;
using Android.Animation;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Java.Lang;
using Math = System.Math;

namespace Teltarex.WhiteLabel.Android.Base.UI.Elements
{
    public class AnimationListener : Java.Lang.Object, ValueAnimator.IAnimatorUpdateListener
    {
        private readonly ChartItem _item;
        private readonly System.Action _action;

        public AnimationListener(ChartItem item, System.Action action)
        {
            _item = item;
            _action = action;
        }

        /// <summary>
        /// Start and sweep grow together from 0, so the slices fan out from the top. Example:
        /// StartAngle 90 and SweepAngle 180 at value 0.5 give a current start of 45 and a sweep of
        /// 90.
        /// </summary>
        public void OnAnimationUpdate(ValueAnimator animation)
        {
            var val = (float)animation.AnimatedValue;
            _item.CurrentSweepAngle = _item.SweepAngle * val;
            _item.CurrentStartAngle = _item.StartAngle * val;
            _action.Invoke();
        }
    }

    public class DataItem
    {
        public float Percentage { get; set; }
        public Color Color { get; set; }
    }

    public class ChartItem
    {
        public DataItem Item { get; set; }
        public float StartAngle { get; set; }
        public float SweepAngle { get; set; }
        public float CurrentSweepAngle { get; set; }
        public float CurrentStartAngle { get; set; }
    }

    public class PieChartView : View
    {
        /// <summary>
        /// Degrees subtracted in OnDraw so that angle 0 points to the top instead of Android's
        /// three o'clock.
        /// </summary>
        private const int StartOffset = 90;
        /// <summary>
        /// Duration of each slice animation in milliseconds.
        /// </summary>
        private const int AnimationSpeed = 300;
        /// <summary>
        /// Delay in milliseconds before the animator set begins.
        /// </summary>
        private const int StartDelay = 300;

        private Paint _paint;
        private Paint _centerPaint;

        private List<Animator> _animators;
        private AnimatorSet _animationSet;

        public Color BackgroundColor { get; set; } = Color.White;

        /// <summary>
        /// Ring thickness in pixels; OnSizeChanged reads it to size the radius, so a change after
        /// layout alters drawing widths but not the radius until the size changes again.
        /// </summary>
        public float StrokeWidth = 100;

        private List<ChartItem> _items = new List<ChartItem>();

        private float _centerX;
        private float _centerY;
        private float _radius;

        private RectF _mainBound;
        private RectF _bound;

        public PieChartView(Context context) : base(context)
        {
            Initialize();
        }

        private void Initialize()
        {
            InitPaint();
            InitAnimator();
        }

        private void InitAnimator()
        {
            _animators = new List<Animator>();
            _animationSet = new AnimatorSet();
        }

        private void InitPaint()
        {
            _paint = new Paint(PaintFlags.AntiAlias);
            _paint.Color = Color.Red;
            _paint.SetStyle(Paint.Style.Fill);
            _paint.StrokeWidth = 5.0f;

            _centerPaint = new Paint(PaintFlags.AntiAlias);
            _centerPaint.Color = Color.White;
            _centerPaint.SetStyle(Paint.Style.Fill);
            _centerPaint.SetShadowLayer(20.0f, 0, 0, new Color(0, 0, 0, 50));
        }

        public void UpdateData(List<DataItem> dataSet)
        {
            if (dataSet == null)
            {
                return;
            }

            // Cancels any running animation before the item and animator lists are replaced.
            _animationSet.Cancel();
            _animators.Clear();
            _items = new List<ChartItem>();

            // One percent equals 3.6 degrees. Example: 25 and 50 give sweeps of 90 and 180
            // starting at 0 and 90, so a set summing to 100 closes the circle.
            var anglePerPercentage = 360 / 100f;
            var previousStartAngle = 0 * anglePerPercentage;
            foreach (var dataItem in dataSet)
            {
                var sweepAngle = dataItem.Percentage * anglePerPercentage;
                var item = new ChartItem()
                {
                    Item = dataItem,
                    CurrentStartAngle = 0,
                    CurrentSweepAngle = 0,
                    SweepAngle = sweepAngle,
                    StartAngle = previousStartAngle
                };

                _items.Add(item);
                previousStartAngle = previousStartAngle + sweepAngle;

                var animator = ValueAnimator.OfFloat(0, 1);
                animator.SetDuration(AnimationSpeed);
                animator.AddUpdateListener(new AnimationListener(item, Invalidate));
                _animators.Add(animator);
            }

            // Reversed so the last slice is drawn first and earlier slices paint over it; the
            // animators are reversed in step even though they play together.
            _items.Reverse();
            _animators.Reverse();
            _animationSet.PlayTogether(_animators);
            _animationSet.StartDelay = StartDelay;
            _animationSet.Start();
        }

        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);

            // _paint is shared by the background and every arc, so its colour, style and width are
            // reset for each use.
            _paint.Color = BackgroundColor;
            _paint.SetStyle(Paint.Style.Fill);
            // Outer edge of the ring: the stroke is centred on _radius and extends StrokeWidth/2
            // to either side.
            canvas.DrawCircle(_centerX, _centerY, _radius + StrokeWidth / 2, _paint);

            foreach (var item in _items)
            {
                _paint.Color = item.Item.Color;
                _paint.SetStyle(Paint.Style.Stroke);
                _paint.StrokeCap = Paint.Cap.Butt;
                _paint.StrokeWidth = StrokeWidth;
                canvas.DrawArc(_bound, item.CurrentStartAngle - StartOffset, item.CurrentSweepAngle, false, _paint);
            }

            // Fills the inside of the ring; the shadow set in InitPaint falls on the arcs around
            // it.
            canvas.DrawCircle(_centerX, _centerY, _radius - StrokeWidth / 2, _centerPaint);
        }

        protected override void OnSizeChanged(int w, int h, int oldWidth, int oldHeight)
        {
            base.OnSizeChanged(w, h, oldWidth, oldHeight);

            _centerX = w / 2.0f;
            _centerY = h / 2.0f;

            // The radius of the stroke's centre line keeps the ring inside the smaller side.
            // Example: 400x300 with StrokeWidth 100 gives 150 - 50 = 100, so the ring spans 50 to
            // 150 from the centre.
            _radius = w < h ? w / 2.0f : h / 2.0f;
            _radius -= StrokeWidth / 2;

            _mainBound = new RectF(
                _centerX - _radius,
                _centerY - _radius,
                _centerX + _radius,
                _centerY + _radius);
            _bound = new RectF(_mainBound);
        }

        private int MeasureDimension(int desiredSize, int measureSpec)
        {
            int result;
            var specMode = MeasureSpec.GetMode(measureSpec);
            var specSize = MeasureSpec.GetSize(measureSpec);

            // Exactly uses the parent's size, AtMost caps the desired size by it, and Unspecified
            // keeps the desired size.
            if (specMode == MeasureSpecMode.Exactly)
            {
                result = specSize;
            }
            else
            {
                result = desiredSize;
                if (specMode == MeasureSpecMode.AtMost)
                {
                    result = Math.Min(result, specSize);
                }
            }

            return result;
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            var desiredWidth = SuggestedMinimumWidth;
            var desiredHeight = SuggestedMinimumHeight;

            var widthMode = MeasureSpec.GetMode(widthMeasureSpec);
            var widthSize = MeasureSpec.GetSize(widthMeasureSpec);
            var heightMode = MeasureSpec.GetMode(heightMeasureSpec);
            var heightSize = MeasureSpec.GetSize(heightMeasureSpec);

            int width;
            // Uses the same modes as MeasureDimension, but the width falls back to
            // SuggestedMinimumHeight and the height to SuggestedMinimumWidth.
            if (widthMode == MeasureSpecMode.Exactly)
            {
                width = widthSize;
            }
            else if (widthMode == MeasureSpecMode.AtMost)
            {
                width = Math.Min(desiredHeight, widthSize);
            }
            else
            {
                width = desiredHeight;
            }

            int height;
            if (heightMode == MeasureSpecMode.AtMost)
            {
                height = Math.Min(desiredWidth, heightSize);
            }
            else if (heightMode == MeasureSpecMode.Exactly)
            {
                height = heightSize;
            }
            else
            {
                height = desiredWidth;
            }

            SetMeasuredDimension(width, height);
        }
    }
}
