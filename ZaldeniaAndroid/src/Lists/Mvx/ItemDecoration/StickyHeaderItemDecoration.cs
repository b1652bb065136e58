using Android.Graphics;
using AndroidX.RecyclerView.Widget;

namespace Zaldenia.Android.Lists.Mvx.ItemDecoration
{
    /// <summary>
    /// Keeps the header cell (a cell of one of the header types) of the section at the top of the list
    /// drawn over the list while that section scrolls beneath it.
    /// </summary>
    public class StickyHeaderItemDecoration : RecyclerView.ItemDecoration
    {
        private readonly RecyclerView _recyclerView;
        private readonly List<Type> _headerTypes;

        public StickyHeaderItemDecoration(RecyclerView recyclerView, List<Type> headerTypes)
        {
            _recyclerView = recyclerView;
            _headerTypes = headerTypes ?? new List<Type>();
        }

        /// <summary>The header cell for the section that holds the first visible cell, or null.</summary>
        public RecyclerView.ViewHolder CurrentHeader(RecyclerView parent)
        {
            if (parent == null || parent.ChildCount == 0)
                return null;
            var first = parent.GetChildAdapterPosition(parent.GetChildAt(0));
            for (var position = first; position >= 0; position--)
            {
                var holder = parent.FindViewHolderForAdapterPosition(position);
                if (holder != null && _headerTypes.Any(t => t.IsInstanceOfType(holder)))
                    return holder;
            }
            return null;
        }

        public override void OnDrawOver(Canvas c, RecyclerView parent, RecyclerView.State state)
        {
            base.OnDrawOver(c, parent, state);
            var header = CurrentHeader(parent ?? _recyclerView);
            if (header?.ItemView == null || c == null)
                return;
            c.Save();
            header.ItemView.Draw(c);
            c.Restore();
        }
    }
}
