/*
 * Builds a round 64dp shutter control in code: a white circle with a white ring, holding a 50dp
 * inner circle that carries a circular progress indicator. Initialize creates the drawables and
 * child views from the constructor. The Manual property later reuses the inner drawable and the
 * progress view to switch between a tappable filled button and a non-clickable progress display.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.UI;
using Zaldenia.Android.Widget.Progress;
using Zaldenia.Android.Base.Mvx.Extensions;
using Teltarex.WhiteLabel.Core.UI;
using ViewExtensions = Zaldenia.Android.UI.ViewExtensions;
using Orientation = Android.Widget.Orientation;
using UIExtensions = Zaldenia.Android.Base.Mvx.Extensions.UIExtensions;
using Zaldenia.Android.Utils;

namespace Teltarex.WhiteLabel.Android.Declarations.UI
{
    public class ShutterButton : RelativeLayout
    {
        private GradientDrawable _background;
        private GradientDrawable _centerBackground;
        private RelativeLayout _center;
        private CircleProgressView _progress;
        private bool _manual;

        public ShutterButton(Context context) : base(context)
        {
            Initialize(context);
        }

        public bool Manual 
        {
            set
            {
                _manual = value;
                // True fills the inner circle and hides progress so the control acts as a button.
                // False clears the fill and shows progress. Clickable follows the flag in both
                // cases.
                _centerBackground.SetColor((int)(_manual ? UIExtensions.ToColor(Colors.PrimaryLight) : Color.Transparent));
                _progress.Visibility = _manual ? ViewStates.Gone : ViewStates.Visible;
                Clickable = _manual;
            }
            get => _manual;
        }

        private void Initialize(Context context)
        {
            // Sizes and corner radii are tied: 64dp with radius 32 and 50dp with radius 25 are
            // each half the side, which is what makes both shapes circles.
            LayoutParameters = new ViewGroup.LayoutParams(ViewExtensions.DpToPx(64), ViewExtensions.DpToPx(64));
            SetMinimumHeight(ViewExtensions.DpToPx(64));
            SetMinimumWidth(ViewExtensions.DpToPx(64));

            _background = new GradientDrawable();
            _background.SetColor((int)UIExtensions.ToColor(Colors.White));
            _background.SetCornerRadius(ViewExtensions.DpToPx(32));
            _background.SetStroke(ViewExtensions.DpToPx(7), UIExtensions.ToColor(Colors.White));
            Background = _background;

            _centerBackground = new GradientDrawable();
            // Until Manual is first set, the inner circle starts filled and the progress view
            // starts visible.
            _centerBackground.SetColor((int)UIExtensions.ToColor(Colors.PrimaryLight));
            _centerBackground.SetCornerRadius(ViewExtensions.DpToPx(25));
            _center = ViewBuilder.CreateView<RelativeLayout>(context, ViewExtensions.DpToPx(50), ViewExtensions.DpToPx(50));

            AddView(_center);
            _center.Background = _centerBackground;
            _center.CenterInParent();

            _progress = ViewBuilder.CreateView<CircleProgressView>(context, ViewExtensions.DpToPx(50), ViewExtensions.DpToPx(50));
            _progress.SetThickness(3);
            _progress.SetColor(Colors.Primary.ToColor());
            _center.AddView(_progress);
        }
    }
}
