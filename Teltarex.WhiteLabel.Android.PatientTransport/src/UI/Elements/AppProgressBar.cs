/*
 * Draws a thin progress bar: a faint 6dp-high track containing a solid child whose width
 * represents progress. Setting Percentage starts a 300ms eased animation from the child's current
 * width to that share of the track's width. On each frame the animator calls back
 * OnAnimationUpdate, which writes the animated width into the child's layout params. Show switches
 * the whole bar between visible and gone.
 */
using Teltarex.WhiteLabel.Core.UI;
using Android.Animation;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using Java.Lang;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;


namespace Teltarex.WhiteLabel.Android.PatientTransport.UI.Elements
{
    public class AppProgressBar : RelativeLayout, ValueAnimator.IAnimatorUpdateListener
    {
        private RelativeLayout _progress;

        public AppProgressBar(Context context) : base(context)
        {
            Init(context);
        }

        public void OnAnimationUpdate(ValueAnimator animation)
        {
            var layoutParams = _progress.LayoutParameters;
            // The animator is built with OfInt, so AnimatedValue holds an int.
            layoutParams.Width = (int)animation.AnimatedValue;
            _progress.LayoutParameters = layoutParams;
        }

        public bool Show
        {
            set => Visibility = value ? ViewStates.Visible : ViewStates.Gone;
        }

        public int Percentage
        {
            set
            {
                var progressPercent = (float)value / 100;
                var layoutParams = _progress.LayoutParameters;
                // Example: a track 400px wide and a value of 25 give 0.25 and a target width of
                // 100px. Before the first layout Width is 0, so the target is 0. Values above 100
                // give a width wider than the track.
                var to = (int)(Width * progressPercent);
                var animator = ValueAnimator.OfInt(layoutParams.Width, to).SetDuration(300);
                (animator as ValueAnimator)?.AddUpdateListener(this);
                var animatorSet = new AnimatorSet();
                animatorSet.Play(animator);
                animatorSet.SetInterpolator(new AccelerateDecelerateInterpolator());
                animatorSet.Start();
            }
        }

        private void Init(Context context)
        {
            LayoutParameters = new LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewExtensions.DpToPx(6));
            SetBackgroundColor(Colors.Text.ToColor().SetTransparency(10));
            // The child starts at width 0, so the bar looks empty until the first Percentage is
            // set.
            _progress = ViewBuilder.CreateView<RelativeLayout>(context, 0, ViewExtensions.DpToPx(6));
            _progress.SetBackgroundColor(Colors.Text.ToColor());
            AddView(_progress);
        }
    }
}
