using Android.Content;
using Android.Graphics;
using Android.Widget;
using Android.Views;
using Zaldenia.Android.UI;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements.Skeleton;

namespace Teltarex.WhiteLabel.Android.Common.UI.Elements.Skeleton
{
	/// <summary>
	/// View used primarily within the SkeletonInvoiceItem. SkeletonView exists only short while
	/// while we load all invoices. The intention of the SkeletonInvoiceItem is to be used
	/// as a list item instance reference.
	/// </summary>
	public class SkeletonInvoiceView : SkeletonView
	{
		#region Constructors

		public SkeletonInvoiceView(Context context) : base(context)
		{
		}

		#endregion

		#region Methods

		/// <summary>
		/// Two text bars on the left, a wide amount bar and a small circle at the right edge.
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
			int width = (int)(size + (canvas.Width - size) * 0.3f);

			rect.Set(size, top, size + width, top + textSize);
			canvas.DrawRoundRect(rect, roundOpacity, roundOpacity, paint);

			top = top + 4.DpToPx() + textSize;
			width = (int)(size + (canvas.Width - size) * 0.5f);

			rect.Set(size, top, size + width, top + textSize);
			canvas.DrawRoundRect(rect, roundOpacity, roundOpacity, paint);

			// Icon
			size = canvas.Width - 32.DpToPx() - textSize * 4;
			top = (64.DpToPx() - textSize) / 2;
			width = textSize * 3;
			rect.Set(size, top, size + width, top + textSize);
			canvas.DrawRoundRect(rect, roundOpacity, roundOpacity, paint);


			// A radius of half the side turns the final square into a circle.
			roundOpacity = textSize / 2;

			size = canvas.Width - 16.DpToPx() - textSize;
			rect.Set(size, top, size + textSize, top + textSize);
			canvas.DrawRoundRect(rect, roundOpacity, roundOpacity, paint);
		}

		#endregion
	}
}
