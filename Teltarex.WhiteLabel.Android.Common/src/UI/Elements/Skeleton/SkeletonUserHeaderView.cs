/*
 * Draws a user header placeholder as three left-aligned bars stacked from the top of the canvas,
 * 10 dp apart, always in semi-transparent white whatever paint colour is passed in.
 */
using Android.Content;
using Android.Graphics;
using Android.Widget;
using Android.Views;
using Zaldenia.Android.UI;
using Teltarex.WhiteLabel.Android.Base.UI.Elements.Skeleton;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;

namespace Teltarex.WhiteLabel.Android.Common.UI.Elements.Skeleton
{
	public class SkeletonUserHeaderView : SkeletonView
	{
		#region Constructors

		public SkeletonUserHeaderView(Context context) : base(context)
		{
		}

		#endregion

		#region Methods

		protected override void CreatePattern(Canvas canvas, Paint paint)
		{
			// Overwrites the caller's paint colour with white at alpha 125 of 255.
			paint.Color = new Color(255, 255, 255, 125);
			int textSize = Dimensions.OverviewTitleSize.DpToPx();
			int roundOpacity = 2.DpToPx();
			int padding = Dimensions.TextSize.DpToPx();
			int space = 10.DpToPx();
			RectF rect = new RectF(0, 0, canvas.Width, canvas.Height);
			int left = 0;
			float top = 0;
			// With left at 0, the right edges sit at 30, 60 and 70 percent of the width, so a 300
			// px canvas gives 90, 180 and 210.
			float right = left + (canvas.Width - left) * 0.3f;
			rect.Set(left, top, right, textSize);
			canvas.DrawRoundRect(rect, roundOpacity, roundOpacity, paint);

			top = rect.Bottom + space;
			right = left + (canvas.Width - left) * 0.6f;
			rect.Set(left, top, right, top + textSize);
			canvas.DrawRoundRect(rect, roundOpacity, roundOpacity, paint);

			top = rect.Bottom + space;
			right = left + (canvas.Width - left) * 0.7f;
			// The third bar takes its height from padding, which holds TextSize, so it is thinner
			// than the two OverviewTitleSize bars above.
			rect.Set(left, top, right, top + padding);
			canvas.DrawRoundRect(rect, roundOpacity, roundOpacity, paint);
		}

		#endregion
	}
}
