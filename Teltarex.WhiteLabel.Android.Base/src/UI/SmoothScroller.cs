/*
 * Smooth scroller whose vertical snap preference is fixed at -1, which LinearSmoothScroller treats
 * as snap to start, so the target item ends with its top at the list's top.
 */
using Android.Content;
using AndroidX.RecyclerView.Widget;

namespace Teltarex.WhiteLabel.Android.Base.UI
{
    public class SmoothScroller : LinearSmoothScroller
    {
        public SmoothScroller(Context context) : base(context)
        {
        }
        
        protected override int VerticalSnapPreference => -1;
    }
}
