using Android.Content;
using Android.Graphics;
using Android.Widget;
using Zaldenia.Android.UI;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements.Skeleton;

namespace Teltarex.WhiteLabel.Android.Common.UI.Elements.Skeleton
{
	/// <summary>
	/// View used primarily within the SkeletonFinancialTitleHelperItem. SkeletonView exists only short
	/// while we load all financial details. The intention of the SkeletonFinancialTitleHelperItem is to be 
	/// used as a list item instance reference.
	/// </summary>
	public class SkeletonFinancialTitleHelperView : SkeletonView
	{
		#region Constructors

		public SkeletonFinancialTitleHelperView(Context context) : base(context)
		{
		}

		#endregion

		#region Methods

		/// <summary>
		/// A tall overview-title bar above a text-sized bar, the pair centred together in a 64dp
		/// row.
		/// </summary>
		protected override void CreatePattern(Canvas canvas, Paint paint)
		{
			int overviewTitleSize = Dimensions.OverviewTitleSize.DpToPx();
			int textSize = Dimensions.TextSize.DpToPx();
			int roundOpacity = 2.DpToPx();
			RectF rect = new RectF(0, 0, canvas.Width, canvas.Height);


			// Title
			int size = 16.DpToPx();
			// Centres the combined height of both bars, leaving out the 4dp gap.
			int top = (64.DpToPx() - (overviewTitleSize + textSize)) / 2;
			int width = (int)(size + (canvas.Width - size) * 0.7f);

			rect.Set(size, top, size + width, top + overviewTitleSize);
			canvas.DrawRoundRect(rect, roundOpacity, roundOpacity, paint);

			// Reuses the variable for the second bar, which has text height rather than title
			// height.
			overviewTitleSize = Dimensions.TextSize.DpToPx();
			// The second bar starts 4dp below the title bar, which is overview-title tall.
			top = top + 4.DpToPx() + Dimensions.OverviewTitleSize.DpToPx();
			width = (int)(size + (canvas.Width - size) * 0.55f);

			rect.Set(size, top, size + width, top + overviewTitleSize);
			canvas.DrawRoundRect(rect, roundOpacity, roundOpacity, paint);
		}

		#endregion
	}
}
