/*
 * Shows a small round button with an arrow icon whose rotation reflects a collapsed or expanded
 * state, and which can be removed from layout when its section cannot collapse. The constructor
 * builds an oval background with the icon centred in it. Collapsed turns the icon, Collapsable
 * toggles visibility, and OnMeasure fixes the size at 24dp square.
 */
using Android.Content;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;

namespace Teltarex.WhiteLabel.Android.Base.UI.Elements.Collapsable
{
    public class CollapsableButton : LinearLayout, ICollapsableView
    {
        private readonly GradientDrawable _background;
        private readonly ImageView _icon;
        private bool _collapsed;

        public CollapsableButton(Context context) : base(context)
        {
            SetGravity(GravityFlags.Center);

            _background = new GradientDrawable();
            _background.SetColor(Colors.CollapsedArrowBackground.ToColor().ToArgb());
            _background.SetShape(ShapeType.Oval);
            Background = _background;

            _icon = ViewBuilder.CreateView<ImageView>(context, Dimensions.ButtonIconSize);
            _icon.SetImageDrawable(Images.IconArrowRight.ToDrawable());
            _icon.SetColorFilter(Colors.Text.ToColor());
            // Starts at 90 degrees, which is the rotation the Collapsed setter uses for false, so
            // it matches the field's default value.
            _icon.Rotation = 90;
            AddView(_icon);
        }

        public bool Collapsed
        {
            get => _collapsed;
            set
            {
                // True gives -90 degrees and false gives 90, so the two states face opposite
                // directions; the field is stored after the icon is turned.
                var rotation = -90;
                if (!value)
                {
                    rotation = 90;
                }

                _icon.Rotation = rotation;
                _collapsed = value;
            }
        }

        public bool Collapsable
        {
            // Gone removes the button from layout entirely instead of leaving an empty gap.
            set => Visibility = value ? ViewStates.Visible : ViewStates.Gone;
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            // Ignores both incoming specs and measures exactly 24dp on each axis, so the oval
            // background is always drawn as a circle, whatever the parent allows.
            var measureSpec = MeasureSpec.MakeMeasureSpec(ViewExtensions.DpToPx(24), MeasureSpecMode.Exactly);
            base.OnMeasure(measureSpec, measureSpec);
        }
    }
}
