/*
 * Draws a 270° arc and turns it by animating its start angle from 0 to 360 once a second,
 * repeating without end. Attach, detach and visibility changes all go through UpdateSpinning, so
 * the animator runs only while the view is attached and its own Visibility is Visible. Each
 * animation update stores the new angle and invalidates the view, and OnDraw then paints the arc
 * at that angle.
 */
using Android.Animation;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Zaldenia.Android.UI;

namespace Zaldenia.Android.Widget.Progress
{
    /// <summary>
    /// An indeterminate loader: an arc of <see cref="SetColor"/> and <see cref="SetThickness"/> (dp)
    /// that turns while the view is on screen and visible.
    /// </summary>
    public class CircleProgressView : View
    {
        private const float SweepAngle = 270f;
        private const long TurnDuration = 1000;

        private readonly Paint _paint = new Paint(PaintFlags.AntiAlias);
        private readonly RectF _bounds = new RectF();
        private ValueAnimator _animator;

        public CircleProgressView(Context context) : this(context, null)
        {
        }

        public CircleProgressView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            _paint.SetStyle(Paint.Style.Stroke);
            _paint.StrokeCap = Paint.Cap.Round;
            _paint.Color = Color.Black;
            // The default width is 4 dp in pixels; SetThickness replaces it with the same
            // dp-to-pixel conversion.
            _paint.StrokeWidth = 4.DpToPx();
        }

        protected CircleProgressView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>The angle the arc starts at, in degrees; it turns with the animation.</summary>
        public float StartAngle { get; private set; }

        public Color Color => _paint.Color;

        public float Thickness => _paint.StrokeWidth;

        public bool IsSpinning => _animator?.IsRunning == true;

        public void SetColor(Color color)
        {
            _paint.Color = color;
            Invalidate();
        }

        /// <summary>The width of the arc, in dp.</summary>
        public void SetThickness(int thickness)
        {
            _paint.StrokeWidth = thickness.DpToPx();
            Invalidate();
        }

        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);
            // The stroke is centred on the arc's path, so insetting by half its width keeps the
            // whole stroke inside the padding. For example, an 8 px stroke on a 100 px square with
            // no padding gives bounds from 4 to 96.
            var inset = _paint.StrokeWidth / 2;
            _bounds.Set(PaddingLeft + inset, PaddingTop + inset, Width - PaddingRight - inset, Height - PaddingBottom - inset);
            canvas.DrawArc(_bounds, StartAngle, SweepAngle, false, _paint);
        }

        protected override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();
            UpdateSpinning();
        }

        protected override void OnDetachedFromWindow()
        {
            StopSpinning();
            base.OnDetachedFromWindow();
        }

        protected override void OnVisibilityChanged(View changedView, ViewStates visibility)
        {
            base.OnVisibilityChanged(changedView, visibility);
            UpdateSpinning();
        }

        private void UpdateSpinning()
        {
            // Visibility can change while the view is detached; checking attachment as well keeps
            // the animator from starting then.
            if (IsAttachedToWindow && Visibility == ViewStates.Visible)
                StartSpinning();
            else
                StopSpinning();
        }

        private void StartSpinning()
        {
            // Without this guard, repeated attach or visibility events would start extra
            // animators, each one driving StartAngle.
            if (IsSpinning)
                return;
            _animator = ValueAnimator.OfFloat(0f, 360f);
            _animator.SetDuration(TurnDuration);
            // The animator repeats until StopSpinning cancels it. Since 360° and 0° are the same
            // angle, each restart at 0 shows no jump.
            _animator.RepeatCount = ValueAnimator.Infinite;
            _animator.Update += OnAnimationUpdate;
            _animator.Start();
        }

        private void StopSpinning()
        {
            if (_animator == null)
                return;
            // Unsubscribing first means no update reaches the view after it stops. Clearing the
            // field makes IsSpinning false, so the next start builds a new animator.
            _animator.Update -= OnAnimationUpdate;
            _animator.Cancel();
            _animator = null;
        }

        private void OnAnimationUpdate(object sender, ValueAnimator.AnimatorUpdateEventArgs e)
        {
            StartAngle = ((ValueAnimator)sender).CurrentFloat;
            Invalidate();
        }
    }
}
