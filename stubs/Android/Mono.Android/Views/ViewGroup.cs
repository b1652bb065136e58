// Stand-in for Android (Mono.Android: Android.Views.ViewGroup + layout params), no Android here:
// keeps its children in order (AddView/RemoveView/ChildCount/GetChildAt), converts layout params to
// the container's own kind like Android does, attaches children to the window with their parent.
using System.IO;
using Android.Animation;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    public abstract class ViewGroup : View, IViewManager
    {
        readonly List<View> _children = new();
        IOnHierarchyChangeListener _hierarchyListener;

        protected ViewGroup(Context context) : base(context) { }
        protected ViewGroup(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected ViewGroup(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected ViewGroup(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public int ChildCount => _children.Count;
        public View GetChildAt(int index) => index >= 0 && index < _children.Count ? _children[index] : null;
        public int IndexOfChild(View child) => _children.IndexOf(child);
        public IEnumerable<View> Children => _children;

        public LayoutTransition LayoutTransition { get; set; }
        public bool ClipChildren { get; private set; } = true;
        public bool ClipToPadding { get; private set; } = true;
        public virtual void SetClipChildren(bool clipChildren) => ClipChildren = clipChildren;
        public virtual void SetClipToPadding(bool clipToPadding) => ClipToPadding = clipToPadding;
        public DescendantFocusability DescendantFocusability { get; set; }
        public bool MotionEventSplittingEnabled { get; set; } = true;
        public void SetOnHierarchyChangeListener(IOnHierarchyChangeListener listener) => _hierarchyListener = listener;

        public virtual void AddView(View child) => AddView(child, -1);
        public virtual void AddView(View child, int index)
        {
            var lp = child?.LayoutParameters ?? GenerateDefaultLayoutParams();
            AddView(child, index, lp);
        }
        public virtual void AddView(View child, int width, int height) => AddView(child, -1, GenerateLayoutParams(new LayoutParams(width, height)));
        public virtual void AddView(View child, LayoutParams @params) => AddView(child, -1, @params);

        public virtual void AddView(View child, int index, LayoutParams @params)
        {
            if (child == null) throw new ArgumentNullException(nameof(child));
            if (child.Parent != null)
                throw new Java.Lang.IllegalStateException("The specified child already has a parent. You must call removeView() on the child's parent first.");
            if (!CheckLayoutParams(@params)) @params = GenerateLayoutParams(@params);
            child.LayoutParameters = @params;
            // An index past the end appends the child here. Android throws
            // IndexOutOfBoundsException for an index greater than the child count.
            if (index < 0 || index > _children.Count) _children.Add(child); else _children.Insert(index, child);
            child.Parent = this;
            if (IsAttachedToWindow) child.DispatchAttached(true);
            OnViewAdded(child);
            _hierarchyListener?.OnChildViewAdded(this, child);
            RequestLayout();
        }

        /// <summary>
        /// Only the params are replaced here. Android's updateViewLayout first checks them with
        /// checkLayoutParams and throws IllegalArgumentException when they don't fit, and it also
        /// requests a new layout.
        /// </summary>
        public void UpdateViewLayout(View view, LayoutParams @params) => view.LayoutParameters = @params;

        public virtual void RemoveView(View view)
        {
            var index = _children.IndexOf(view);
            if (index >= 0) RemoveViewAt(index);
        }
        public virtual void RemoveViewAt(int index)
        {
            if (index < 0 || index >= _children.Count) return;
            var child = _children[index];
            _children.RemoveAt(index);
            child.Parent = null;
            child.ClearFocus();
            if (child.IsAttachedToWindow) child.DispatchAttached(false);
            OnViewRemoved(child);
            _hierarchyListener?.OnChildViewRemoved(this, child);
            RequestLayout();
        }
        public void RemoveViews(int start, int count)
        {
            for (int i = start + count - 1; i >= start; i--) RemoveViewAt(i);
        }
        public virtual void RemoveAllViews()
        {
            for (int i = _children.Count - 1; i >= 0; i--) RemoveViewAt(i);
        }
        /// <summary>
        /// This goes through RemoveAllViews, so it still calls RequestLayout for each removed
        /// child. Android's removeAllViewsInLayout removes the children without requesting a
        /// layout.
        /// </summary>
        public void RemoveAllViewsInLayout() => RemoveAllViews();
        public void RemoveViewInLayout(View view) => RemoveView(view);

        public virtual void OnViewAdded(View child) { }
        public virtual void OnViewRemoved(View child) { }

        internal void MoveChildToFront(View child)
        {
            if (_children.Remove(child)) _children.Add(child);
        }

        internal override void DispatchAttached(bool attached)
        {
            base.DispatchAttached(attached);
            foreach (var child in _children.ToArray()) child?.DispatchAttached(attached);
        }

        internal override View FindViewTraversal(int id)
        {
            if (Id == id) return this;
            foreach (var child in _children)
            {
                var found = child.FindViewTraversal(id);
                if (found != null) return found;
            }
            return null;
        }

        public override View FindFocus()
        {
            if (IsFocused) return this;
            foreach (var child in _children)
            {
                var f = child.FindFocus();
                if (f != null) return f;
            }
            return null;
        }
        public override bool HasFocus => FindFocus() != null;
        public View FocusedChild => _children.FirstOrDefault(c => c.HasFocus);

        internal void ClearFocusInTree()
        {
            ClearFocus();
            foreach (var child in _children)
            {
                if (child is ViewGroup g) g.ClearFocusInTree(); else child.ClearFocus();
            }
        }

        public override void ClearFocus()
        {
            base.ClearFocus();
            FindFocus()?.ClearFocus();
        }

        public virtual bool OnInterceptTouchEvent(MotionEvent ev) => false;

        public override bool DispatchTouchEvent(MotionEvent e)
        {
            if (OnInterceptTouchEvent(e)) return OnTouchEvent(e);
            // Without an intercept, the event goes only to this view's own base dispatch.
            // Android's ViewGroup also hit-tests its children and offers the event to the one
            // under the touch.
            return base.DispatchTouchEvent(e);
        }

        protected virtual LayoutParams GenerateDefaultLayoutParams() => new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);
        protected virtual LayoutParams GenerateLayoutParams(LayoutParams p) => p;
        protected virtual bool CheckLayoutParams(LayoutParams p) => p != null;

        /// <summary>Measures each child against this group's size; containers that arrange children override OnLayout.</summary>
        /// <summary>Like FrameLayout: each child against this group's size; wrap size is the largest child plus padding.</summary>
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            int maxW = 0, maxH = 0;
            foreach (var child in _children)
            {
                if (child.Visibility == ViewStates.Gone) continue;
                MeasureChild(child, widthMeasureSpec, heightMeasureSpec);
                var m = child.LayoutParameters as MarginLayoutParams;
                maxW = Math.Max(maxW, child.MeasuredWidth + (m?.LeftMargin ?? 0) + (m?.RightMargin ?? 0));
                maxH = Math.Max(maxH, child.MeasuredHeight + (m?.TopMargin ?? 0) + (m?.BottomMargin ?? 0));
            }
            SetMeasuredDimension(ResolveSize(Math.Max(maxW + PaddingLeft + PaddingRight, SuggestedMinimumWidth), widthMeasureSpec),
                ResolveSize(Math.Max(maxH + PaddingTop + PaddingBottom, SuggestedMinimumHeight), heightMeasureSpec));
        }

        protected virtual void MeasureChild(View child, int parentWidthMeasureSpec, int parentHeightMeasureSpec)
        {
            var lp = child.LayoutParameters ?? GenerateDefaultLayoutParams();
            var m = lp as MarginLayoutParams;
            child.Measure(GetChildMeasureSpec(parentWidthMeasureSpec, PaddingLeft + PaddingRight + (m?.LeftMargin ?? 0) + (m?.RightMargin ?? 0), lp.Width),
                GetChildMeasureSpec(parentHeightMeasureSpec, PaddingTop + PaddingBottom + (m?.TopMargin ?? 0) + (m?.BottomMargin ?? 0), lp.Height));
        }

        public static int GetChildMeasureSpec(int spec, int padding, int childDimension)
        {
            var size = Math.Max(0, MeasureSpec.GetSize(spec) - padding);
            if (childDimension >= 0) return MeasureSpec.MakeMeasureSpec(childDimension, MeasureSpecMode.Exactly);
            // MatchParent under an AtMost parent spec gives Exactly here. Android gives AtMost for
            // that case. Under Unspecified, this stub passes on the parent's size minus padding,
            // where Android may pass zero.
            if (childDimension == LayoutParams.MatchParent) return MeasureSpec.MakeMeasureSpec(size, MeasureSpec.GetMode(spec) == MeasureSpecMode.Unspecified ? MeasureSpecMode.Unspecified : MeasureSpecMode.Exactly);
            return MeasureSpec.MakeMeasureSpec(size, MeasureSpec.GetMode(spec) == MeasureSpecMode.Unspecified ? MeasureSpecMode.Unspecified : MeasureSpecMode.AtMost);
        }

        /// <summary>
        /// Android leaves onLayout abstract in ViewGroup. Here every shown child is placed at the
        /// top-left corner inside the padding, offset by its margins, with no gravity, so children
        /// overlap.
        /// </summary>
        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            foreach (var child in _children)
            {
                if (child.Visibility == ViewStates.Gone) continue;
                var m = child.LayoutParameters as MarginLayoutParams;
                int x = PaddingLeft + (m?.LeftMargin ?? 0), y = PaddingTop + (m?.TopMargin ?? 0);
                child.Layout(x, y, x + child.MeasuredWidth, y + child.MeasuredHeight);
            }
        }

        protected override void DispatchDraw(Canvas canvas)
        {
            foreach (var child in _children)
                if (child.Visibility == ViewStates.Visible) child.Draw(canvas);
        }

        public interface IOnHierarchyChangeListener : IJavaObject
        {
            void OnChildViewAdded(View parent, View child);
            void OnChildViewRemoved(View parent, View child);
        }

        public class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1;
            public const int FillParent = -1;
            public const int WrapContent = -2;

            public LayoutParams(int width, int height) { Width = width; Height = height; }
            public LayoutParams(LayoutParams source) { Width = source?.Width ?? WrapContent; Height = source?.Height ?? WrapContent; }
            /// <summary>
            /// The attribute set is ignored, and the size is always WrapContent by WrapContent.
            /// Android reads layout_width and layout_height from the attributes and throws when
            /// they are missing.
            /// </summary>
            public LayoutParams(Context c, IAttributeSet attrs) : this(WrapContent, WrapContent) { }
            protected LayoutParams(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public int Width { get; set; }
            public int Height { get; set; }
        }

        public class MarginLayoutParams : LayoutParams
        {
            public MarginLayoutParams(int width, int height) : base(width, height) { }
            public MarginLayoutParams(LayoutParams source) : base(source)
            {
                if (source is MarginLayoutParams m)
                {
                    LeftMargin = m.LeftMargin; TopMargin = m.TopMargin; RightMargin = m.RightMargin; BottomMargin = m.BottomMargin;
                }
            }
            public MarginLayoutParams(MarginLayoutParams source) : this((LayoutParams)source) { }
            protected MarginLayoutParams(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public int LeftMargin { get; set; }
            public int TopMargin { get; set; }
            public int RightMargin { get; set; }
            public int BottomMargin { get; set; }
            /// <summary>
            /// Start and end here are plain aliases of left and right. Android stores start and end
            /// margins separately and resolves them against the layout direction, so in
            /// right-to-left layouts they map to the opposite sides.
            /// </summary>
            public int MarginStart { get => LeftMargin; set => LeftMargin = value; }
            public int MarginEnd { get => RightMargin; set => RightMargin = value; }

            public void SetMargins(int left, int top, int right, int bottom)
            {
                LeftMargin = left; TopMargin = top; RightMargin = right; BottomMargin = bottom;
            }
        }
    }

    public interface IViewManager : IJavaObject
    {
        void AddView(View view, ViewGroup.LayoutParams @params);
        void RemoveView(View view);
    }

    /// <summary>
    /// Prints a screen as an indented tree: one line a view with its type, id name (#name, from the
    /// resource registry), text in quotes (TextView text, else an EditText hint), an image view's
    /// image name ([name], its drawable resource), [checked], [disabled] and its visibility when not
    /// Visible.
    /// </summary>
    public static class ViewTreePrinter
    {
        public static string Print(View root, bool includeGone = true)
        {
            var sb = new System.Text.StringBuilder();
            Print(root, sb, 0, includeGone);
            return sb.ToString();
        }

        public static void Print(View root, TextWriter writer, bool includeGone = true) => writer.Write(Print(root, includeGone));

        static void Print(View view, System.Text.StringBuilder sb, int depth, bool includeGone)
        {
            if (view == null) return;
            if (!includeGone && view.Visibility == ViewStates.Gone) return;
            sb.Append(' ', depth * 2).Append(Describe(view)).Append('\n');
            if (view is ViewGroup group)
            {
                // A pager shows one page: the others it keeps ready are counted, not printed.
                var pager = view as AndroidX.ViewPager.Widget.ViewPager;
                int hidden = 0;
                for (int i = 0; i < group.ChildCount; i++)
                {
                    var child = group.GetChildAt(i);
                    if (pager?.Adapter != null && !pager.IsCurrentPageView(child)) { hidden++; continue; }
                    Print(child, sb, depth + 1, includeGone);
                }
                if (hidden > 0) sb.Append(' ', (depth + 1) * 2).Append("(+").Append(hidden).Append(" other pages)\n");
            }
        }

        /// <summary>One line for one view, without indentation or children.</summary>
        public static string Describe(View view)
        {
            var sb = new System.Text.StringBuilder(view.GetType().Name);
            if (view.Id > 0)
            {
                var name = Android.Content.Res.ResourceRegistry.NameOf(view.Id);
                sb.Append(" #").Append(name ?? view.Id.ToString());
            }
            var text = TextOf(view);
            if (!string.IsNullOrEmpty(text)) sb.Append(" \"").Append(text.Replace("\n", "\\n")).Append('"');
            if (ImageOf(view) is { } image) sb.Append(" [").Append(image).Append(']');
            if (view is Android.Widget.ICheckable c && c.Checked) sb.Append(" [checked]");
            if (!view.Enabled) sb.Append(" [disabled]");
            if (view.Visibility != ViewStates.Visible) sb.Append(" [").Append(view.Visibility).Append(']');
            return sb.ToString();
        }

        /// <summary>Visible views in tree order (a pager's pages other than the current one are skipped).</summary>
        public static IEnumerable<View> VisibleViews(View root)
        {
            if (root == null || root.Visibility != ViewStates.Visible) yield break;
            yield return root;
            if (root is not ViewGroup group) yield break;
            var pager = root as AndroidX.ViewPager.Widget.ViewPager;
            for (int i = 0; i < group.ChildCount; i++)
            {
                var child = group.GetChildAt(i);
                if (pager?.Adapter != null && !pager.IsCurrentPageView(child)) continue;
                foreach (var v in VisibleViews(child)) yield return v;
            }
        }

        /// <summary>The first visible view showing the text or image name (exact match first, then ignoring case, then containing it).</summary>
        public static View FindByText(View root, string text)
        {
            if (text == null) return null;
            var views = VisibleViews(root).ToList();
            return views.FirstOrDefault(v => LabelOf(v) == text)
                ?? views.FirstOrDefault(v => string.Equals(LabelOf(v), text, StringComparison.OrdinalIgnoreCase))
                ?? views.FirstOrDefault(v => LabelOf(v)?.Contains(text, StringComparison.OrdinalIgnoreCase) == true);
        }

        /// <summary>A user's tap on the view showing the text: the view itself or the nearest enabled
        /// clickable parent gets the click (as a touch would reach it), then the main looper runs
        /// (ActivityHost.Pump). False when nothing takes it.</summary>
        public static bool Tap(View root, string text) => Tap(FindByText(root, text));

        public static bool Tap(View view)
        {
            for (var v = view; v != null; v = v.Parent as View)
            {
                if (!v.Enabled) return false;
                if (v.Clickable || v.HasOnClickListeners)
                {
                    v.PerformClick();
                    Android.App.ActivityHost.Pump(); // the looper goes on after the touch: posted work and layout run
                    return true;
                }
            }
            return false;
        }

        /// <summary>The name of the image an image view shows (its drawable resource); null for other views.</summary>
        public static string ImageOf(View view) => (view as Android.Widget.ImageView)?.Drawable?.ResourceName;

        /// <summary>What a tap finds a view by: its text, else its image name.</summary>
        public static string LabelOf(View view) => TextOf(view) ?? ImageOf(view);

        /// <summary>The text a user would read on the view itself (not its children).</summary>
        public static string TextOf(View view) => view switch
        {
            Android.Widget.EditText e when string.IsNullOrEmpty(e.Text) => e.Hint == null ? null : "(" + e.Hint + ")",
            Android.Widget.TextView t => t.Text,
            Android.Webkit.WebView w => w.PageText is string p && p.Length > 120 ? p.Substring(0, 117) + "..." : w.PageText ?? w.Url,
            _ => view.ContentDescription,
        };
    }
}
