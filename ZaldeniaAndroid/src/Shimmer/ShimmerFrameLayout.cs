using Android.Animation;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Zaldenia.Shimmer.Android
{
    /// <summary>How a shimmer runs: one sweep takes <see cref="Duration"/> ms; <see cref="Colored"/> uses a tinted highlight instead of white.</summary>
    public class ShimmerConfiguration
    {
        public long Duration { get; set; } = 1500;

        public bool Colored { get; set; }

        /// <summary>The highlight's colour when <see cref="Colored"/>.</summary>
        public Color HighlightColor { get; set; } = new Color(0xE0, 0xE0, 0xE0);
    }

    /// <summary>
    /// A frame for placeholder (skeleton) content: a highlight band sweeps over its children from left
    /// to right, again and again, while it is on screen and visible.
    /// </summary>
    public class ShimmerFrameLayout : FrameLayout
    {
        private readonly Paint _paint = new Paint(PaintFlags.AntiAlias);
        private readonly RectF _band = new RectF();
        private ShimmerConfiguration _configuration = new ShimmerConfiguration();
        private ValueAnimator _animator;

        public ShimmerFrameLayout(Context context) : base(context)
        {
        }

        public ShimmerFrameLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected ShimmerFrameLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public ShimmerConfiguration Configuration
        {
            get => _configuration;
            set
            {
                _configuration = value ?? new ShimmerConfiguration();
                if (IsShimmering)
                {
                    StopShimmer();
                    StartShimmer();
                }
            }
        }

        /// <summary>Where the band is in its sweep, 0 (left) to 1 (right).</summary>
        public float Progress { get; private set; }

        public bool IsShimmering => _animator?.IsRunning == true;

        /// <summary>Makes the frame visible and starts the shimmer.</summary>
        public void Show()
        {
            Visibility = ViewStates.Visible;
            StartShimmer();
        }

        public void StartShimmer()
        {
            if (IsShimmering)
                return;
            _animator = ValueAnimator.OfFloat(0f, 1f);
            _animator.SetDuration(Math.Max(1, _configuration.Duration));
            _animator.RepeatCount = ValueAnimator.Infinite;
            _animator.Update += OnAnimationUpdate;
            _animator.Start();
        }

        public void StopShimmer()
        {
            if (_animator == null)
                return;
            _animator.Update -= OnAnimationUpdate;
            _animator.Cancel();
            _animator = null;
        }

        private void OnAnimationUpdate(object sender, ValueAnimator.AnimatorUpdateEventArgs e)
        {
            Progress = ((ValueAnimator)sender).CurrentFloat;
            Invalidate();
        }

        protected override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();
            if (Visibility == ViewStates.Visible)
                StartShimmer();
        }

        protected override void OnDetachedFromWindow()
        {
            StopShimmer();
            base.OnDetachedFromWindow();
        }

        protected override void OnVisibilityChanged(View changedView, ViewStates visibility)
        {
            base.OnVisibilityChanged(changedView, visibility);
            if (visibility == ViewStates.Visible && IsAttachedToWindow)
                StartShimmer();
            else if (visibility != ViewStates.Visible)
                StopShimmer();
        }

        /// <summary>Children first, then the highlight band (a third of the width) at <see cref="Progress"/>.</summary>
        protected override void DispatchDraw(Canvas canvas)
        {
            base.DispatchDraw(canvas);
            if (!IsShimmering || Width == 0 || Height == 0)
                return;
            var bandWidth = Width / 3f;
            var left = -bandWidth + (Width + bandWidth) * Progress;
            _band.Set(left, 0, left + bandWidth, Height);
            var highlight = _configuration.Colored ? _configuration.HighlightColor : Color.White;
            var clear = new Color((int)highlight.R, highlight.G, highlight.B, 0);
            _paint.SetShader(new LinearGradient(left, 0, left + bandWidth, 0, new[] { clear.ToArgb(), new Color((int)highlight.R, highlight.G, highlight.B, 0x99).ToArgb(), clear.ToArgb() }, null, Shader.TileMode.Clamp));
            canvas.DrawRect(_band, _paint);
        }
    }
}
