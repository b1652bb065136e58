// Stand-in for Android (Mono.Android: Android.Widget layouts), no Android here: LinearLayout,
// RelativeLayout, FrameLayout and the scroll views keep their settings (orientation, gravity, rules)
// and their own kind of layout params; LinearLayout stacks its children when a layout pass is run.
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public enum Orientation { Horizontal = 0, Vertical = 1 }

    public enum LayoutRules
    {
        LeftOf = 0, RightOf = 1, Above = 2, Below = 3, AlignBaseline = 4, AlignLeft = 5, AlignTop = 6,
        AlignRight = 7, AlignBottom = 8, AlignParentLeft = 9, AlignParentTop = 10, AlignParentRight = 11,
        AlignParentBottom = 12, CenterInParent = 13, CenterHorizontal = 14, CenterVertical = 15,
        StartOf = 16, EndOf = 17, AlignStart = 18, AlignEnd = 19, AlignParentStart = 20, AlignParentEnd = 21,
    }

    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context) { }
        public LinearLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public LinearLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected LinearLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual Orientation Orientation { get; set; } = Orientation.Horizontal;
        public GravityFlags Gravity { get; set; } = GravityFlags.Start | GravityFlags.Top;
        public virtual void SetGravity(GravityFlags gravity) => Gravity = gravity;
        public float WeightSum { get; set; } = -1;
        /// <summary>
        /// Stored only: the measure pass below never aligns children on their text baselines, while
        /// Android does so by default in a horizontal LinearLayout.
        /// </summary>
        public bool BaselineAligned { get; set; } = true;
        public void SetHorizontalGravity(GravityFlags g) => Gravity = (Gravity & ~GravityFlags.FillHorizontal) | (g & GravityFlags.FillHorizontal);
        public void SetVerticalGravity(GravityFlags g) => Gravity = (Gravity & ~GravityFlags.FillVertical) | (g & GravityFlags.FillVertical);

        protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams() =>
            Orientation == Orientation.Horizontal
                ? new LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent)
                : new LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
        protected override ViewGroup.LayoutParams GenerateLayoutParams(ViewGroup.LayoutParams p) =>
            p is MarginLayoutParams m ? new LayoutParams(m) : new LayoutParams(p);
        protected override bool CheckLayoutParams(ViewGroup.LayoutParams p) => p is LayoutParams;

        /// <summary>Stacks the children along the orientation; weighted children share what is left.</summary>
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            bool vertical = Orientation == Orientation.Vertical;
            int mainSpec = vertical ? heightMeasureSpec : widthMeasureSpec, crossSpec = vertical ? widthMeasureSpec : heightMeasureSpec;
            int mainPad = vertical ? PaddingTop + PaddingBottom : PaddingLeft + PaddingRight;
            int crossPad = vertical ? PaddingLeft + PaddingRight : PaddingTop + PaddingBottom;
            int used = 0, cross = 0;
            float totalWeight = 0;
            var weighted = new List<View>();
            for (int i = 0; i < ChildCount; i++)
            {
                var child = GetChildAt(i);
                if (child.Visibility == ViewStates.Gone) continue;
                var lp = child.LayoutParameters as LayoutParams ?? new LayoutParams(child.LayoutParameters ?? GenerateDefaultLayoutParams());
                int mainMargins = vertical ? lp.TopMargin + lp.BottomMargin : lp.LeftMargin + lp.RightMargin;
                int crossMargins = vertical ? lp.LeftMargin + lp.RightMargin : lp.TopMargin + lp.BottomMargin;
                int mainDim = vertical ? lp.Height : lp.Width, crossDim = vertical ? lp.Width : lp.Height;
                if (lp.Weight > 0) { totalWeight += lp.Weight; weighted.Add(child); }
                if (lp.Weight > 0 && mainDim == 0) { used += mainMargins; continue; }
                var remaining = MeasureSpec.MakeMeasureSpec(Math.Max(0, MeasureSpec.GetSize(mainSpec) - used), MeasureSpec.GetMode(mainSpec));
                int childMain = GetChildMeasureSpec(remaining, mainPad + mainMargins, mainDim);
                int childCross = GetChildMeasureSpec(crossSpec, crossPad + crossMargins, crossDim);
                if (vertical) child.Measure(childCross, childMain); else child.Measure(childMain, childCross);
                used += (vertical ? child.MeasuredHeight : child.MeasuredWidth) + mainMargins;
                cross = Math.Max(cross, (vertical ? child.MeasuredWidth : child.MeasuredHeight) + crossMargins);
            }
            if (totalWeight > 0 && MeasureSpec.GetMode(mainSpec) != MeasureSpecMode.Unspecified)
            {
                var free = Math.Max(0, MeasureSpec.GetSize(mainSpec) - mainPad - used);
                var sum = WeightSum > 0 ? WeightSum : totalWeight;
                foreach (var child in weighted)
                {
                    var lp = (LayoutParams)child.LayoutParameters;
                    var already = (vertical ? lp.Height : lp.Width) == 0 ? 0 : (vertical ? child.MeasuredHeight : child.MeasuredWidth);
                    var share = already + (int)(free * lp.Weight / sum);
                    int crossMargins = vertical ? lp.LeftMargin + lp.RightMargin : lp.TopMargin + lp.BottomMargin;
                    int childMain = MeasureSpec.MakeMeasureSpec(Math.Max(0, share), MeasureSpecMode.Exactly);
                    int childCross = GetChildMeasureSpec(crossSpec, crossPad + crossMargins, vertical ? lp.Width : lp.Height);
                    if (vertical) child.Measure(childCross, childMain); else child.Measure(childMain, childCross);
                    used += share - already;
                    cross = Math.Max(cross, (vertical ? child.MeasuredWidth : child.MeasuredHeight) + crossMargins);
                }
            }
            int mainSize = ResolveSize(Math.Max(used + mainPad, vertical ? SuggestedMinimumHeight : SuggestedMinimumWidth), mainSpec);
            int crossSize = ResolveSize(Math.Max(cross + crossPad, vertical ? SuggestedMinimumWidth : SuggestedMinimumHeight), crossSpec);
            if (vertical) SetMeasuredDimension(crossSize, mainSize); else SetMeasuredDimension(mainSize, crossSize);
        }

        /// <summary>
        /// Children are placed one after another from the top or left padding. Neither the layout's
        /// Gravity nor a child's LayoutParams.Gravity moves them here, whereas Android uses both to
        /// align children within the free space.
        /// </summary>
        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            int pos = Orientation == Orientation.Vertical ? PaddingTop : PaddingLeft;
            for (int i = 0; i < ChildCount; i++)
            {
                var child = GetChildAt(i);
                if (child.Visibility == ViewStates.Gone) continue;
                var m = child.LayoutParameters as MarginLayoutParams;
                if (Orientation == Orientation.Vertical)
                {
                    pos += m?.TopMargin ?? 0;
                    var x = PaddingLeft + (m?.LeftMargin ?? 0);
                    child.Layout(x, pos, x + child.MeasuredWidth, pos + child.MeasuredHeight);
                    pos += child.MeasuredHeight + (m?.BottomMargin ?? 0);
                }
                else
                {
                    pos += m?.LeftMargin ?? 0;
                    var y = PaddingTop + (m?.TopMargin ?? 0);
                    child.Layout(pos, y, pos + child.MeasuredWidth, y + child.MeasuredHeight);
                    pos += child.MeasuredWidth + (m?.RightMargin ?? 0);
                }
            }
        }

        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
            public LayoutParams(int width, int height, float weight) : base(width, height) { Weight = weight; }
            public LayoutParams(ViewGroup.LayoutParams p) : base(p)
            {
                if (p is LayoutParams l) { Weight = l.Weight; Gravity = l.Gravity; }
            }
            public LayoutParams(MarginLayoutParams source) : this((ViewGroup.LayoutParams)source) { }
            public LayoutParams(LayoutParams source) : this((ViewGroup.LayoutParams)source) { }
            protected LayoutParams(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public float Weight { get; set; }
            public GravityFlags Gravity { get; set; } = (GravityFlags)(-1);
        }
    }

    /// <summary>
    /// The rules set on these layout params are only stored and read back, and this class has no
    /// measure or layout pass that applies them; Android positions each child by its rules.
    /// </summary>
    public class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context) : base(context) { }
        public RelativeLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public RelativeLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected RelativeLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public GravityFlags Gravity { get; private set; } = GravityFlags.Start | GravityFlags.Top;
        public virtual void SetGravity(GravityFlags gravity) => Gravity = gravity;
        /// <summary>
        /// Both setters here replace the whole gravity; Android's versions change only the
        /// horizontal or vertical part and keep the other.
        /// </summary>
        public void SetHorizontalGravity(GravityFlags g) => Gravity = g;
        public void SetVerticalGravity(GravityFlags g) => Gravity = g;

        protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams() => new LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
        protected override ViewGroup.LayoutParams GenerateLayoutParams(ViewGroup.LayoutParams p) =>
            p is MarginLayoutParams m ? new LayoutParams(m) : new LayoutParams(p);
        protected override bool CheckLayoutParams(ViewGroup.LayoutParams p) => p is LayoutParams;

        public new class LayoutParams : MarginLayoutParams
        {
            readonly int[] _rules = new int[22];

            public LayoutParams(int width, int height) : base(width, height) { }
            public LayoutParams(ViewGroup.LayoutParams source) : base(source)
            {
                if (source is LayoutParams r) Array.Copy(r._rules, _rules, _rules.Length);
            }
            public LayoutParams(MarginLayoutParams source) : this((ViewGroup.LayoutParams)source) { }
            public LayoutParams(LayoutParams source) : this((ViewGroup.LayoutParams)source) { }
            protected LayoutParams(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public bool AlignWithParent { get; set; }
            public void AddRule(LayoutRules verb) => _rules[(int)verb] = -1;
            public void AddRule(LayoutRules verb, int subject) => _rules[(int)verb] = subject;
            public void RemoveRule(LayoutRules verb) => _rules[(int)verb] = 0;
            public int GetRule(LayoutRules verb) => _rules[(int)verb];
            public int[] GetRules() => (int[])_rules.Clone();
        }
    }

    public class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context) { }
        public FrameLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public FrameLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected FrameLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public bool MeasureAllChildren { get; set; }
        public Android.Graphics.Drawables.Drawable Foreground { get; set; }
        public GravityFlags ForegroundGravity { get; set; }

        protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams() => new LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
        protected override ViewGroup.LayoutParams GenerateLayoutParams(ViewGroup.LayoutParams p) =>
            p is MarginLayoutParams m ? new LayoutParams(m) : new LayoutParams(p);
        protected override bool CheckLayoutParams(ViewGroup.LayoutParams p) => p is LayoutParams;

        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
            public LayoutParams(int width, int height, GravityFlags gravity) : base(width, height) { Gravity = gravity; }
            public LayoutParams(ViewGroup.LayoutParams source) : base(source)
            {
                if (source is LayoutParams f) Gravity = f.Gravity;
            }
            public LayoutParams(MarginLayoutParams source) : this((ViewGroup.LayoutParams)source) { }
            public LayoutParams(LayoutParams source) : this((ViewGroup.LayoutParams)source) { }
            protected LayoutParams(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public GravityFlags Gravity { get; set; } = (GravityFlags)(-1);
        }
    }

    public class ScrollView : FrameLayout
    {
        public ScrollView(Context context) : base(context) { }
        public ScrollView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected ScrollView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public bool FillViewport { get; set; }
        public bool SmoothScrollingEnabled { get; set; } = true;
        /// <summary>
        /// Jumps at once to the position without checking SmoothScrollingEnabled; Android animates
        /// the scroll when smooth scrolling is on.
        /// </summary>
        public void SmoothScrollTo(int x, int y) => ScrollTo(x, y);
        /// <summary>
        /// Scrolls to a fixed large y for Down and to 0 for any other direction, and always returns
        /// true; Android scrolls to the end of the content and returns whether focus moved.
        /// </summary>
        public bool FullScroll(FocusSearchDirection direction) { ScrollTo(0, direction == FocusSearchDirection.Down ? int.MaxValue / 2 : 0); return true; }
    }

    public class HorizontalScrollView : FrameLayout
    {
        public HorizontalScrollView(Context context) : base(context) { }
        public HorizontalScrollView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected HorizontalScrollView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        /// <summary>
        /// Jumps at once to the position, while Android animates it.
        /// </summary>
        public void SmoothScrollTo(int x, int y) => ScrollTo(x, y);
    }

    public enum FocusSearchDirection { Up = 33, Down = 130, Left = 17, Right = 66 }

    /// <summary>Base of the list widgets the binding code names (only handles and an item-click event).</summary>
    public abstract class AdapterView : ViewGroup
    {
        protected AdapterView(Context context) : base(context) { }
        protected AdapterView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public event EventHandler<ItemClickEventArgs> ItemClick;
        public bool PerformItemClick(View view, int position, long id)
        {
            if (ItemClick == null) return false;
            ItemClick(this, new ItemClickEventArgs(this, view, position, id));
            return true;
        }
        public class ItemClickEventArgs : EventArgs
        {
            public ItemClickEventArgs(AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }
            public AdapterView Parent { get; }
            public View View { get; }
            public int Position { get; }
            public long Id { get; }
        }
    }

    public class Spinner : AdapterView
    {
        public Spinner(Context context) : base(context) { }
        protected Spinner(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public int SelectedItemPosition { get; set; }
    }
}
