/*
 * Adds extra bottom space under the last row of a RecyclerView, so the final item can be scrolled
 * clear of whatever overlaps the list's bottom edge.
 */
using AndroidX.RecyclerView.Widget;

namespace Teltarex.WhiteLabel.Android.Base.Common
{
    public class LastItemDecoration : RecyclerView.ItemDecoration
    {
        public override void GetItemOffsets(global::Android.Graphics.Rect         outRect,
                                            global::Android.Views.View            view,
                                            AndroidX.RecyclerView.Widget.RecyclerView                    parent,
                                            AndroidX.RecyclerView.Widget.RecyclerView.State              state)
        {
            // This is the row's position in the adapter, not its index among the children
            // currently on screen.
            var decorator = parent.GetChildAdapterPosition(view);
            // With no adapter the right side is null and the comparison is false, so no padding is
            // added; rows that are not last keep the offsets they came in with.
            if (decorator == parent.GetAdapter()?.ItemCount - 1)
            {
                outRect.Bottom = BottomPadding;
            }
        }

        #region Properties

        public int BottomPadding { get; set; }

        #endregion
    }
}
