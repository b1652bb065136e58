/*
 * Draws a correspondence placeholder row on the canvas: a round avatar on the left, two short
 * title bars beside it and a half-width bar aligned to the right edge.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.UI;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements.Skeleton;

namespace Teltarex.WhiteLabel.Android.Common.UI.Elements.Skeleton
{
	/// <summary>
	/// View used primarily within the SkeletonCorrespondenceItem. SkeletonView exists only short while
	/// while we load all correspondences. The intention of the SkeletonCorrespondenceItem is to be used
	/// as a list item instance reference.
	/// </summary>
	public class SkeletonCorrespondenceView : SkeletonView
	{
		#region Constructors

		public SkeletonCorrespondenceView(Context context) : base(context)
		{
		}

		#endregion

		#region Methods

		protected override void CreatePattern(Canvas canvas, Paint paint)
		{
			int textSize = Dimensions.TextSize.DpToPx();
			int roundOpacity = 16.DpToPx();
			RectF rect = new RectF(0, 0, canvas.Width, canvas.Height);

			int padding = 16.DpToPx();
			int top = 16.DpToPx();
			int bottom = padding + 32.DpToPx();

			// Left and top are both 16 dp, and right and bottom are both 48 dp, so this is a 32 dp
			// square. With a 16 dp corner radius it draws as a circle.
			rect.Set(padding, top, bottom, bottom);
			canvas.DrawRoundRect(rect, roundOpacity, roundOpacity, paint);

			// Title
			roundOpacity = 2.DpToPx();
			padding = 64.DpToPx();
			top = (60.DpToPx() - textSize * 2) / 2;
			// The bars start at 64 dp, beside the avatar. Their width is 64 dp plus a fifth of the
			// rest, so a 400 px canvas at density 1 gives 64 + 67.2 = 131 px and a bar from 64 to
			// 195.
			int width = (int)(padding + (canvas.Width - padding) * 0.2f);

			rect.Set(padding, top, padding + width, top + textSize);
			canvas.DrawRoundRect(rect, roundOpacity, roundOpacity, paint);

			top = top + 4.DpToPx() + textSize;
			width = (int)(padding + (canvas.Width - padding) * 0.2f);

			rect.Set(padding, top, padding + width, top + textSize);
			canvas.DrawRoundRect(rect, roundOpacity, roundOpacity, paint);
			width /= 2;
			// Halving the width and subtracting it from the canvas width minus 16 dp right-aligns
			// the last bar. With the example above it spans 319 to 384.
			padding = canvas.Width - 16.DpToPx() - width;

			// Icon
			top = (64.DpToPx() - textSize) / 2;
			rect.Set(padding, top, padding + width, top + textSize);
			canvas.DrawRoundRect(rect, roundOpacity, roundOpacity, paint);
		}

		#endregion
	}
}
