/*
 * Draws a 6 dp horizontal track whose inner fill animates to a share of the track's width. Setting
 * Percentage stores the value and starts a 300 ms eased animation from the fill's current width.
 * The class itself receives each animation frame and writes the animated width into the fill's
 * layout parameters. When the track's width changes, the stored percentage is applied again so the
 * fill follows the new size.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Android.Base.Mvx.Extensions;
using Android.Animation;
using Android.Views.Animations;
using Zaldenia.Android.Utils;
using Zaldenia.Android.UI;

namespace Teltarex.WhiteLabel.Android.SelfArrange.UI.Elements
{
    public class AppProgressBar : RelativeLayout, ValueAnimator.IAnimatorUpdateListener
    {
        private RelativeLayout _progress;
        private int _percentage;

        public AppProgressBar(Context context) : base(context)
        {
            Init(context);
        }

        private void Init(Context context)
        {
            this.LayoutParameters = new RelativeLayout.LayoutParams(RelativeLayout.LayoutParams.MatchParent, ViewExtensions.DpToPx(6));
            this.SetBackgroundColor(Colors.Text.ToColor().SetTransparency(10));
            _progress = ViewBuilder.CreateView<RelativeLayout>(context, 0, ViewExtensions.DpToPx(6));
            _progress.SetBackgroundColor(Colors.Text.ToColor());
            AddView(_progress);
        }

        public void OnAnimationUpdate(ValueAnimator animation)
        {
            // The cast holds because the animator is built with OfInt. Reassigning
            // LayoutParameters makes the fill lay out again at the new width on every frame.
            var value = (int)animation.AnimatedValue;
            var progressParams = _progress.LayoutParameters;
            progressParams.Width = value;
            _progress.LayoutParameters = progressParams;
        }

        protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
            base.OnSizeChanged(w, h, oldw, oldh);
            // Only width changes matter here. Posting defers the re-apply until after the current
            // layout pass instead of changing the child's parameters inside it.
            if (w != oldw)
                Post(() => Percentage = _percentage);
        }

        public bool Show { set { this.Visibility = value ? ViewStates.Visible : ViewStates.Gone; } }

        public int Percentage
        {
            set
            {
                _percentage = value;
                // Example: Percentage 25 gives 0.25, which on a 400 px track targets a fill width
                // of 100 px.
                var percentage = value / 100f;
                var progressParams = _progress.LayoutParameters;
                // Width is 0 until the bar has been laid out; OnSizeChanged applies the value
                // again once the bar has a width.
                var width = (int)(Width * percentage);
                var widthAnimator = ValueAnimator.OfInt(progressParams.Width, width).SetDuration(300);
                (widthAnimator as ValueAnimator)?.AddUpdateListener(this);
                var animator = new AnimatorSet();
                animator.Play(widthAnimator);
                animator.SetInterpolator(new AccelerateDecelerateInterpolator());
                animator.Start();
            }
        }
    }
}
