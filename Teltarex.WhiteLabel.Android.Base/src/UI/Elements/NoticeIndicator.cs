/*
 * Draws a small coloured dot or pill whose width is always NoticeIndicatorSize, with corners
 * rounded by half that size and a colour that defaults to Colors.Primary.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Core.UI;
using Colors = Teltarex.WhiteLabel.Core.UI.Colors;
using Dimensions = Teltarex.WhiteLabel.Android.Base.Common.Resources.Dimensions;

namespace Teltarex.WhiteLabel.Android.Base.UI.Elements
{
    public class NoticeIndicator : View
    {
        private readonly GradientDrawable _background;

        public NoticeIndicator(Context context) : base(context)
        {
            _background = new GradientDrawable();
            _background.SetColor(Colors.Primary.ToColor());
            _background.SetCornerRadius(Dimensions.NoticeIndicatorSize / 2);
            Background = _background;
        }

        public ZaldeniaColor Color
        {
            set
            {
                // Null leaves the current colour in place.
                if (value != null)
                {
                    _background.SetColor(value.ToColor());
                }
            }
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            // Replaces the width spec with an exact size so parent constraints cannot change the
            // width; the height still follows the parent's spec.
            var width = MeasureSpec.MakeMeasureSpec(Dimensions.NoticeIndicatorSize, MeasureSpecMode.Exactly);
            base.OnMeasure(width, heightMeasureSpec);
        }
    }
}
