/*
 * Draws the skeleton shapes: a circle on the left as tall as the canvas and, to its right, three
 * rounded bars at 80%, 60% and 70% of the remaining width, then a small circle after the last bar.
 */
using Android.Content;
using Android.Graphics;
using Zaldenia.Android.UI;
using Teltarex.WhiteLabel.Android.Base.UI.Elements.Skeleton;

namespace Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;

public class SkeletonNotificationItemView : SkeletonView
{
    public SkeletonNotificationItemView(Context context) : base(context)
    {
    }

    protected override void CreatePattern(Canvas canvas, Paint paint)
    {
        int imageWidth = ViewExtensions.DpToPx(16);
        int margin = ViewExtensions.DpToPx(2);
        int patternMargin = ViewExtensions.DpToPx(10);
        
        // A square whose side is the canvas height, drawn with a corner radius of half the height,
        // gives a circle.
        var rect = new RectF(0, 0, canvas.Height, canvas.Height);
        canvas.DrawRoundRect(rect, canvas.Height / 2f, canvas.Height / 2f, paint);

        var left = rect.Right + patternMargin;
        var top = 0f;
        // For a canvas 300 wide and 100 tall with a 10-pixel pattern margin: left is 110 and right
        // is 110 + 190 × 0.8 = 262.
        var right = left + (canvas.Width - left) * 0.8f;
        rect.Set(left, top, right, imageWidth);
        canvas.DrawRoundRect(rect, margin, margin, paint);
        
        // The second bar starts one pattern margin below the first.
        top = rect.Bottom + patternMargin;
        right = left + (canvas.Width - left) * 0.6f;
        rect.Set(left, top, right, top + imageWidth);
        canvas.DrawRoundRect(rect, margin, margin, paint);

        // The third bar is aligned to the bottom edge of the canvas.
        top = canvas.Height - imageWidth;
        right = left + (canvas.Width - left) * 0.7f;
        rect.Set(left, top, right, top + imageWidth);
        canvas.DrawRoundRect(rect, margin, margin, paint);

        // The small circle sits one pattern margin after the third bar, in the same row, with a
        // diameter of imageWidth.
        left = rect.Right + patternMargin;
        right = left + imageWidth;
        rect.Set(left, top, right, top + imageWidth);
        canvas.DrawRoundRect(rect, imageWidth / 2f, imageWidth / 2f, paint);
    }
}
