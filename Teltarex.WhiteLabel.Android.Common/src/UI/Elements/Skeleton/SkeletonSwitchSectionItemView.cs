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
	/// View used primarily within the SkeletonSwitchSectionItemItem. SkeletonView exists only short while
	/// while we load all items. The intention of the SkeletonSwitchSectionItemItem is to be used
	/// as a list item instance reference.
	/// </summary>
	public class SkeletonSwitchSectionItemView : SkeletonView
	{
		#region Constructors

		public SkeletonSwitchSectionItemView(Context context) : base(context)
		{
		}

		#endregion

		#region Methods

		/// <summary>
		/// A short title bar, a value bar below it, and a 32dp switch shape at the right, drawn for
		/// a 96dp row.
		/// </summary>
		protected override void CreatePattern(Canvas canvas, Paint paint)
		{
			int textSize = Dimensions.TextSize.DpToPx();
			int roundOpacity = 2.DpToPx();
			RectF rect = new RectF(0, 0, canvas.Width, canvas.Height);

			// Title
			int size = 16.DpToPx();
			// Centres two text heights inside 96dp; the 4dp gap is not included.
			int top = (96.DpToPx() - (textSize + Dimensions.TextSize.DpToPx())) / 2;
			int width = (int)(size + (canvas.Width - size) * 0.2f);

			rect.Set(size, top, size + width, top + textSize);
			canvas.DrawRoundRect(rect, roundOpacity, roundOpacity, paint);

			// Value
			textSize = Dimensions.ValueSize.DpToPx();
			// The value bar starts 4dp plus one value height below the title top, not below the
			// title bottom.
			top = top + 4.DpToPx() + Dimensions.ValueSize.DpToPx();
			width = (int)(size + (canvas.Width - size) * 0.6f);

			rect.Set(size, top, size + width, top + textSize);
			canvas.DrawRoundRect(rect, roundOpacity, roundOpacity, paint);

			width = 32.DpToPx();
			size = canvas.Width - 16.DpToPx() - width;
			// The switch shape is centred on its own, using the value height.
			top = (96.DpToPx() - textSize) / 2;
			rect.Set(size, top, size + width, top + textSize);
			canvas.DrawRoundRect(rect, roundOpacity, roundOpacity, paint);
		}

		#endregion
	}
}
