using Android.Content;
using Android.Graphics;
using Android.Widget;
using Zaldenia.Android.UI;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements.Skeleton;

namespace Teltarex.WhiteLabel.Android.Common.UI.Elements.Skeleton
{
	/// <summary>
	/// View used primarily within the SkeletonFinancialDetailItem. SkeletonView exists only short while
	/// while we load all financial details. The intention of the SkeletonFinancialDetailItem is to be used
	/// as a list item instance reference.
	/// </summary>
	public class SkeletonFinancialDetailView : SkeletonView
	{
		#region Constructors

		public SkeletonFinancialDetailView(Context context) : base(context)
		{
		}

		#endregion

		#region Methods

		/// <summary>
		/// Two left-aligned text bars, 55% and 30% of the remaining width, centred vertically in a
		/// 64dp row.
		/// </summary>
		protected override void CreatePattern(Canvas canvas, Paint paint)
		{
			int textSize = Dimensions.TextSize.DpToPx();
			int roundOpacity = 2.DpToPx();
			RectF rect = new RectF(0, 0, canvas.Width, canvas.Height);


			// Title
			int size = 16.DpToPx();
			// For a 14dp text size, (64 - 28) / 2 = 18dp from the top.
			int top = (64.DpToPx() - textSize * 2) / 2;
			// The 16dp offset is added to the width as well, so the bar ends slightly further
			// right than 55% of the space.
			int width = (int)(size + (canvas.Width - size) * 0.55f);

			rect.Set(size, top, size + width, top + textSize);
			canvas.DrawRoundRect(rect, roundOpacity, roundOpacity, paint);

			top = top + 4.DpToPx() + textSize;
			width = (int)(size + (canvas.Width - size) * 0.3f);

			rect.Set(size, top, size + width, top + textSize);
			canvas.DrawRoundRect(rect, roundOpacity, roundOpacity, paint);
		}

		#endregion
	}
}
