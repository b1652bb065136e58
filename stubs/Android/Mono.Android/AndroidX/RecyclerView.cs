// Stand-in for Android (AndroidX: Xamarin.AndroidX.RecyclerView), no Android here: a RecyclerView with an
// adapter creates and binds a view holder for every item, so all items are its children (no
// recycling off screen: there is no screen). SetAdapter and NotifyDataSetChanged rebuild/rebind them,
// the item-range notifications insert, remove, move or rebind just those holders. Layout managers keep
// orientation and the scroll position asked for; scroll listeners hear ScrollToPosition.
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace AndroidX.RecyclerView.Widget
{
    public class RecyclerView : ViewGroup
    {
        public const int NoPosition = -1;
        public const int Horizontal = 0;
        public const int Vertical = 1;
        public const int ScrollStateIdle = 0;
        public const int ScrollStateDragging = 1;
        public const int ScrollStateSettling = 2;

        Adapter _adapter;
        LayoutManager _layout;
        readonly List<ViewHolder> _holders = new();
        readonly List<ItemDecoration> _decorations = new();
        readonly List<OnScrollListener> _scrollListeners = new();

        public RecyclerView(Context context) : base(context) { }
        public RecyclerView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public RecyclerView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) { }
        protected RecyclerView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public bool HasFixedSize { get; private set; }
        public void SetHasFixedSize(bool hasFixedSize) => HasFixedSize = hasFixedSize;
        public bool NestedScrollingEnabled { get; set; } = true;
        public ItemAnimator GetItemAnimator() => _itemAnimator;
        ItemAnimator _itemAnimator = new DefaultItemAnimator();
        public void SetItemAnimator(ItemAnimator animator) => _itemAnimator = animator;
        public int ScrollState { get; private set; }
        public IReadOnlyList<ViewHolder> ViewHolders => _holders;
        public int ItemDecorationCount => _decorations.Count;

        // --- adapter ---------------------------------------------------------------------------------
        public Adapter GetAdapter() => _adapter;
        public virtual void SetAdapter(Adapter adapter)
        {
            if (ReferenceEquals(adapter, _adapter)) return;
            var old = _adapter;
            ClearHolders();
            if (old != null) { old.Observers.Remove(this); old.OnDetachedFromRecyclerView(this); }
            _adapter = adapter;
            if (adapter != null)
            {
                adapter.Observers.Add(this);
                adapter.OnAttachedToRecyclerView(this);
                Populate();
            }
        }
        /// <summary>
        /// The removeAndRecycleExistingViews argument is ignored here: the swap always clears every
        /// holder and then rebuilds them all through SetAdapter. In AndroidX, swapAdapter keeps the
        /// existing views when the flag is false.
        /// </summary>
        public void SwapAdapter(Adapter adapter, bool removeAndRecycleExistingViews) => SetAdapter(adapter);

        public LayoutManager GetLayoutManager() => _layout;
        public virtual void SetLayoutManager(LayoutManager layout)
        {
            _layout?.SetRecyclerView(null);
            _layout = layout;
            _layout?.SetRecyclerView(this);
        }

        public void AddItemDecoration(ItemDecoration decor) { if (decor != null) _decorations.Add(decor); }
        public void AddItemDecoration(ItemDecoration decor, int index) { if (decor != null) _decorations.Insert(index < 0 ? _decorations.Count : index, decor); }
        public void RemoveItemDecoration(ItemDecoration decor) => _decorations.Remove(decor);
        public ItemDecoration GetItemDecorationAt(int index) => _decorations[index];
        /// <summary>
        /// This does nothing in this stub. AndroidX marks the cached decoration offsets dirty and
        /// requests a layout.
        /// </summary>
        public void InvalidateItemDecorations() { }

        public void AddOnScrollListener(OnScrollListener listener) { if (listener != null) _scrollListeners.Add(listener); }
        public void RemoveOnScrollListener(OnScrollListener listener) => _scrollListeners.Remove(listener);
        public void ClearOnScrollListeners() => _scrollListeners.Clear();
        public event EventHandler<ScrollEventArgs> Scroll;
        public event EventHandler<ScrollStateChangedEventArgs> ScrollStateChanged;

        // --- positions ---------------------------------------------------------------------------------
        public ViewHolder GetChildViewHolder(View child) => _holders.FirstOrDefault(h => h.ItemView == child);
        public ViewHolder FindContainingViewHolder(View view)
        {
            for (var v = view; v != null; v = v.Parent as View)
                if (v.Parent == this) return GetChildViewHolder(v);
            return null;
        }
        public int GetChildAdapterPosition(View child) => GetChildViewHolder(child)?.AdapterPosition ?? NoPosition;
        public int GetChildLayoutPosition(View child) => GetChildViewHolder(child)?.LayoutPosition ?? NoPosition;
        public ViewHolder FindViewHolderForAdapterPosition(int position) => position >= 0 && position < _holders.Count ? _holders[position] : null;
        public ViewHolder FindViewHolderForLayoutPosition(int position) => FindViewHolderForAdapterPosition(position);

        // --- scrolling (no screen: only the position asked for and the listeners) ---------------------
        public virtual void ScrollToPosition(int position) => _layout?.ScrollToPosition(position);
        public virtual void SmoothScrollToPosition(int position) => _layout?.SmoothScrollToPosition(this, new State(this), position);
        /// <summary>
        /// The stub moves the view's own ScrollX/ScrollY, which OnLayout subtracts from the start
        /// position, and then notifies listeners right away. AndroidX RecyclerView hands the scroll
        /// to the layout manager, which offsets the children, and does not move its own scroll
        /// offset.
        /// </summary>
        public override void ScrollBy(int x, int y) { base.ScrollBy(x, y); DispatchScrolled(x, y); }
        /// <summary>
        /// This jumps at once, with no animation and no scroll state change. AndroidX animates the
        /// scroll over time.
        /// </summary>
        public void SmoothScrollBy(int dx, int dy) => ScrollBy(dx, dy);
        public void StopScroll() => SetScrollState(ScrollStateIdle);

        internal void SetScrollState(int state)
        {
            if (ScrollState == state) return;
            ScrollState = state;
            OnScrollStateChanged(state);
            foreach (var l in _scrollListeners.ToArray()) l.OnScrollStateChanged(this, state);
            ScrollStateChanged?.Invoke(this, new ScrollStateChangedEventArgs(state));
        }

        internal void DispatchScrolled(int dx, int dy)
        {
            OnScrolled(dx, dy);
            foreach (var l in _scrollListeners.ToArray()) l.OnScrolled(this, dx, dy);
            Scroll?.Invoke(this, new ScrollEventArgs(dx, dy));
        }

        public virtual void OnScrollStateChanged(int state) { }
        public virtual void OnScrolled(int dx, int dy) { }

        // --- measure/layout: items one after another along the layout manager's orientation ------------
        bool VerticalList => (_layout as LinearLayoutManager)?.Orientation != LinearLayoutManager.Horizontal;

        protected override void OnMeasure(int widthSpec, int heightSpec)
        {
            bool vertical = VerticalList;
            int used = 0, cross = 0;
            for (int i = 0; i < ChildCount; i++)
            {
                var child = GetChildAt(i);
                if (child.Visibility == ViewStates.Gone) continue;
                var lp = child.LayoutParameters ?? GenerateDefaultLayoutParams();
                var unspecified = MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified);
                int w = vertical ? GetChildMeasureSpec(widthSpec, PaddingLeft + PaddingRight, lp.Width) : (lp.Width >= 0 ? MeasureSpec.MakeMeasureSpec(lp.Width, MeasureSpecMode.Exactly) : unspecified);
                int h = vertical ? (lp.Height >= 0 ? MeasureSpec.MakeMeasureSpec(lp.Height, MeasureSpecMode.Exactly) : unspecified) : GetChildMeasureSpec(heightSpec, PaddingTop + PaddingBottom, lp.Height);
                child.Measure(w, h);
                used += vertical ? child.MeasuredHeight : child.MeasuredWidth;
                cross = Math.Max(cross, vertical ? child.MeasuredWidth : child.MeasuredHeight);
            }
            int mainSize = used + (vertical ? PaddingTop + PaddingBottom : PaddingLeft + PaddingRight);
            int crossSize = cross + (vertical ? PaddingLeft + PaddingRight : PaddingTop + PaddingBottom);
            SetMeasuredDimension(ResolveSize(vertical ? crossSize : mainSize, widthSpec), ResolveSize(vertical ? mainSize : crossSize, heightSpec));
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            bool vertical = VerticalList;
            int pos = vertical ? PaddingTop - ScrollY : PaddingLeft - ScrollX;
            for (int i = 0; i < ChildCount; i++)
            {
                var child = GetChildAt(i);
                if (child.Visibility == ViewStates.Gone) continue;
                if (vertical) { child.Layout(PaddingLeft, pos, PaddingLeft + child.MeasuredWidth, pos + child.MeasuredHeight); pos += child.MeasuredHeight; }
                else { child.Layout(pos, PaddingTop, pos + child.MeasuredWidth, PaddingTop + child.MeasuredHeight); pos += child.MeasuredWidth; }
            }
        }

        protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams() =>
            VerticalList ? new LayoutParams(LayoutParams.MatchParent, LayoutParams.WrapContent) : new LayoutParams(LayoutParams.WrapContent, LayoutParams.MatchParent);

        // --- holders as children ------------------------------------------------------------------------
        void ClearHolders()
        {
            for (int i = _holders.Count - 1; i >= 0; i--) RemoveHolderAt(i);
        }

        ViewHolder CreateHolder(int position)
        {
            var type = _adapter.GetItemViewType(position);
            var holder = _adapter.OnCreateViewHolder(this, type)
                ?? throw new Java.Lang.IllegalStateException("ViewHolder views must not be null");
            if (holder.ItemView == null) throw new Java.Lang.IllegalArgumentException("itemView may not be null");
            if (holder.ItemView.Parent != null) throw new Java.Lang.IllegalStateException("ViewHolder views must not be attached when created.");
            holder.ItemViewType = type;
            holder.Owner = this;
            return holder;
        }

        void Bind(ViewHolder holder, int position, IList<Java.Lang.Object> payloads)
        {
            holder.Position = position;
            holder.ItemId = _adapter.HasStableIds ? _adapter.GetItemId(position) : NoPosition;
            if (payloads == null || payloads.Count == 0) _adapter.OnBindViewHolder(holder, position);
            else _adapter.OnBindViewHolder(holder, position, payloads);
        }

        void InsertHolder(int position)
        {
            var holder = CreateHolder(position);
            _holders.Insert(position, holder);
            Bind(holder, position, null);
            AddView(holder.ItemView, position);
            if (IsAttachedToWindow) _adapter.OnViewAttachedToWindow(holder);
            ApplyDecorations(holder);
        }

        void RemoveHolderAt(int index)
        {
            var holder = _holders[index];
            _holders.RemoveAt(index);
            if (holder.ItemView.IsAttachedToWindow) _adapter?.OnViewDetachedFromWindow(holder);
            RemoveView(holder.ItemView);
            _adapter?.OnViewRecycled(holder);
            holder.Position = NoPosition;
            holder.Owner = null;
        }

        /// <summary>
        /// The offsets gathered here are thrown away, so decorations never change measure or
        /// layout. ItemDecoration.OnDraw and OnDrawOver are never called, unlike AndroidX, which
        /// uses the offsets as item insets and draws decorations.
        /// </summary>
        void ApplyDecorations(ViewHolder holder)
        {
            if (_decorations.Count == 0) return;
            var rect = new Rect();
            foreach (var d in _decorations) d.GetItemOffsets(rect, holder.ItemView, this, new State(this));
        }

        void Renumber()
        {
            for (int i = 0; i < _holders.Count; i++) _holders[i].Position = i;
        }

        /// <summary>Builds (or rebinds, keeping holders of the same view type) a holder for every item.</summary>
        internal void Populate()
        {
            if (_adapter == null) { ClearHolders(); return; }
            var count = Math.Max(0, _adapter.ItemCount);
            for (int i = 0; i < count; i++)
            {
                if (i < _holders.Count && _holders[i].ItemViewType == _adapter.GetItemViewType(i))
                    Bind(_holders[i], i, null);
                else
                {
                    if (i < _holders.Count) RemoveHolderAt(i);
                    InsertHolder(i);
                }
            }
            while (_holders.Count > count) RemoveHolderAt(_holders.Count - 1);
            RequestLayout();
        }

        internal void ItemRangeChanged(int start, int count, Java.Lang.Object payload)
        {
            for (int i = start; i < start + count && i < _holders.Count; i++)
            {
                if (_holders[i].ItemViewType != _adapter.GetItemViewType(i)) { RemoveHolderAt(i); InsertHolder(i); }
                else Bind(_holders[i], i, payload == null ? null : new List<Java.Lang.Object> { payload });
            }
        }

        internal void ItemRangeInserted(int start, int count)
        {
            start = Math.Clamp(start, 0, _holders.Count);
            for (int i = 0; i < count; i++) InsertHolder(start + i);
            Renumber();
        }

        internal void ItemRangeRemoved(int start, int count)
        {
            for (int i = 0; i < count && start < _holders.Count; i++) RemoveHolderAt(start);
            Renumber();
        }

        internal void ItemMoved(int from, int to)
        {
            if (from < 0 || from >= _holders.Count || to < 0 || to >= _holders.Count) return;
            var h = _holders[from];
            _holders.RemoveAt(from);
            _holders.Insert(to, h);
            RemoveView(h.ItemView);
            AddView(h.ItemView, to);
            Renumber();
        }

        internal override void DispatchAttached(bool attached)
        {
            var was = IsAttachedToWindow;
            base.DispatchAttached(attached);
            if (_adapter == null || was == attached) return;
            foreach (var h in _holders.ToArray())
                if (attached) _adapter.OnViewAttachedToWindow(h); else _adapter.OnViewDetachedFromWindow(h);
        }

        // --- nested types -------------------------------------------------------------------------------
        public abstract class ViewHolder : Java.Lang.Object
        {
            protected ViewHolder(View itemView)
            {
                ItemView = itemView ?? throw new Java.Lang.IllegalArgumentException("itemView may not be null");
            }
            protected ViewHolder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public View ItemView { get; }
            internal RecyclerView Owner { get; set; }
            internal int Position { get; set; } = NoPosition;
            /// <summary>
            /// Every position equals the stub's Position, and OldPosition is always NoPosition. In
            /// AndroidX, adapter and layout positions can differ while updates are pending.
            /// </summary>
            public int AdapterPosition => Position;
            public int BindingAdapterPosition => Position;
            public int AbsoluteAdapterPosition => Position;
            public int LayoutPosition => Position;
            public int OldPosition => NoPosition;
            public long ItemId { get; internal set; } = NoPosition;
            public int ItemViewType { get; internal set; }
            public Adapter BindingAdapter => Owner?._adapter;
            public bool IsRecyclable { get; set; } = true;
            public void SetIsRecyclable(bool recyclable) => IsRecyclable = recyclable;
            public override string ToString() => $"ViewHolder{{position={Position} type={ItemViewType}}}";
        }

        public abstract class Adapter : Java.Lang.Object
        {
            internal readonly List<RecyclerView> Observers = new();
            readonly List<AdapterDataObserver> _dataObservers = new();

            protected Adapter() { }
            protected Adapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public abstract int ItemCount { get; }
            public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);
            public abstract void OnBindViewHolder(ViewHolder holder, int position);
            public virtual void OnBindViewHolder(ViewHolder holder, int position, IList<Java.Lang.Object> payloads) => OnBindViewHolder(holder, position);
            public virtual int GetItemViewType(int position) => 0;
            public virtual long GetItemId(int position) => NoPosition;
            public bool HasStableIds { get; set; }
            public void SetHasStableIds(bool hasStableIds) => HasStableIds = hasStableIds;
            public bool HasObservers => Observers.Count > 0 || _dataObservers.Count > 0;

            public virtual void OnViewAttachedToWindow(Java.Lang.Object holder) { }
            public virtual void OnViewDetachedFromWindow(Java.Lang.Object holder) { }
            public virtual void OnViewRecycled(Java.Lang.Object holder) { }
            public virtual bool OnFailedToRecycleView(Java.Lang.Object holder) => false;
            public virtual void OnAttachedToRecyclerView(RecyclerView recyclerView) { }
            public virtual void OnDetachedFromRecyclerView(RecyclerView recyclerView) { }

            public void RegisterAdapterDataObserver(AdapterDataObserver observer) { if (observer != null) _dataObservers.Add(observer); }
            public void UnregisterAdapterDataObserver(AdapterDataObserver observer) => _dataObservers.Remove(observer);

            void Each(Action<RecyclerView> a, Action<AdapterDataObserver> o)
            {
                foreach (var rv in Observers.ToArray()) a(rv);
                foreach (var obs in _dataObservers.ToArray()) o(obs);
            }

            public void NotifyDataSetChanged() => Each(rv => rv.Populate(), o => o.OnChanged());
            public void NotifyItemChanged(int position) => NotifyItemRangeChanged(position, 1);
            public void NotifyItemChanged(int position, Java.Lang.Object payload) => NotifyItemRangeChanged(position, 1, payload);
            public void NotifyItemRangeChanged(int positionStart, int itemCount) => NotifyItemRangeChanged(positionStart, itemCount, null);
            public void NotifyItemRangeChanged(int positionStart, int itemCount, Java.Lang.Object payload) =>
                Each(rv => rv.ItemRangeChanged(positionStart, itemCount, payload), o => o.OnItemRangeChanged(positionStart, itemCount));
            public void NotifyItemInserted(int position) => NotifyItemRangeInserted(position, 1);
            public void NotifyItemRangeInserted(int positionStart, int itemCount) =>
                Each(rv => rv.ItemRangeInserted(positionStart, itemCount), o => o.OnItemRangeInserted(positionStart, itemCount));
            public void NotifyItemRemoved(int position) => NotifyItemRangeRemoved(position, 1);
            public void NotifyItemRangeRemoved(int positionStart, int itemCount) =>
                Each(rv => rv.ItemRangeRemoved(positionStart, itemCount), o => o.OnItemRangeRemoved(positionStart, itemCount));
            public void NotifyItemMoved(int fromPosition, int toPosition) =>
                Each(rv => rv.ItemMoved(fromPosition, toPosition), o => o.OnItemRangeMoved(fromPosition, toPosition, 1));
        }

        public abstract class AdapterDataObserver : Java.Lang.Object
        {
            public virtual void OnChanged() { }
            public virtual void OnItemRangeChanged(int positionStart, int itemCount) { }
            public virtual void OnItemRangeInserted(int positionStart, int itemCount) { }
            public virtual void OnItemRangeRemoved(int positionStart, int itemCount) { }
            public virtual void OnItemRangeMoved(int fromPosition, int toPosition, int itemCount) { }
        }

        public abstract class LayoutManager : Java.Lang.Object
        {
            protected LayoutManager() { }
            protected LayoutManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            protected RecyclerView RecyclerView { get; private set; }
            internal void SetRecyclerView(RecyclerView rv) => RecyclerView = rv;
            /// <summary>The adapter position the list was last scrolled to (NoPosition before any scroll).</summary>
            public int ScrolledToPosition { get; protected set; } = NoPosition;
            public int ChildCount => RecyclerView?.ChildCount ?? 0;
            public View GetChildAt(int index) => RecyclerView?.GetChildAt(index);
            public int ItemCount => RecyclerView?._adapter?.ItemCount ?? 0;
            public int GetPosition(View view) => RecyclerView?.GetChildLayoutPosition(view) ?? NoPosition;
            public virtual View FindViewByPosition(int position) => RecyclerView?.FindViewHolderForAdapterPosition(position)?.ItemView;
            public virtual bool CanScrollVertically() => false;
            public virtual bool CanScrollHorizontally() => false;
            public bool IsSmoothScrolling { get; private set; }
            public bool AutoMeasureEnabled { get; set; } = true;

            /// <summary>
            /// This stores the position, clamped to 0..ItemCount-1: asking for 10 with 3 items
            /// gives 2, and with 0 items gives 0. It calls DispatchScrolled(0, 0) only if the
            /// stored value changed. AndroidX's base LayoutManager.scrollToPosition does nothing.
            /// </summary>
            public virtual void ScrollToPosition(int position)
            {
                var old = ScrolledToPosition;
                ScrolledToPosition = Math.Clamp(position, 0, Math.Max(0, ItemCount - 1));
                if (RecyclerView != null && old != ScrolledToPosition) RecyclerView.DispatchScrolled(0, 0);
            }

            /// <summary>
            /// The scroll finishes synchronously: the state goes Settling then Idle around an
            /// immediate ScrollToPosition. AndroidX's base LayoutManager only logs an error here,
            /// and its subclasses animate.
            /// </summary>
            public virtual void SmoothScrollToPosition(RecyclerView recyclerView, State state, int position)
            {
                recyclerView?.SetScrollState(ScrollStateSettling);
                ScrollToPosition(position);
                recyclerView?.SetScrollState(ScrollStateIdle);
            }

            /// <summary>
            /// IsSmoothScrolling is true only for the duration of this synchronous call. AndroidX
            /// keeps it true while the scroller runs over later frames.
            /// </summary>
            public void StartSmoothScroll(SmoothScroller smoothScroller)
            {
                if (smoothScroller == null) return;
                IsSmoothScrolling = true;
                SmoothScrollToPosition(RecyclerView, new State(RecyclerView), smoothScroller.TargetPosition);
                IsSmoothScrolling = false;
            }
        }

        public abstract class SmoothScroller : Java.Lang.Object
        {
            protected SmoothScroller() { }
            protected SmoothScroller(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
            public int TargetPosition { get; set; } = NoPosition;
        }

        public class State : Java.Lang.Object
        {
            readonly RecyclerView _rv;
            public State() { }
            internal State(RecyclerView rv) { _rv = rv; }
            public int ItemCount => _rv?._adapter?.ItemCount ?? 0;
            public bool IsPreLayout => false;
            public bool DidStructureChange() => false;
        }

        public abstract class ItemDecoration : Java.Lang.Object
        {
            protected ItemDecoration() { }
            protected ItemDecoration(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
            public virtual void GetItemOffsets(Rect outRect, View view, RecyclerView parent, State state) => outRect?.Set(0, 0, 0, 0);
            public virtual void OnDraw(Canvas c, RecyclerView parent, State state) { }
            public virtual void OnDrawOver(Canvas c, RecyclerView parent, State state) { }
        }

        public abstract class OnScrollListener : Java.Lang.Object
        {
            protected OnScrollListener() { }
            protected OnScrollListener(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
            public virtual void OnScrolled(RecyclerView recyclerView, int dx, int dy) { }
            public virtual void OnScrollStateChanged(RecyclerView recyclerView, int newState) { }
        }

        public abstract class ItemAnimator : Java.Lang.Object
        {
            public long AddDuration { get; set; } = 120;
            public long RemoveDuration { get; set; } = 120;
            public long ChangeDuration { get; set; } = 250;
            public long MoveDuration { get; set; } = 250;
        }

        public class ScrollEventArgs : EventArgs
        {
            public ScrollEventArgs(int dx, int dy) { Dx = dx; Dy = dy; }
            public int Dx { get; }
            public int Dy { get; }
        }

        public class ScrollStateChangedEventArgs : EventArgs
        {
            public ScrollStateChangedEventArgs(int newState) { NewState = newState; }
            public int NewState { get; }
        }
    }

    public class DefaultItemAnimator : RecyclerView.ItemAnimator
    {
        public bool SupportsChangeAnimations { get; set; } = true;
    }

    public class SimpleItemAnimator : DefaultItemAnimator { }

    public class LinearLayoutManager : RecyclerView.LayoutManager
    {
        public const int Horizontal = 0;
        public const int Vertical = 1;

        public LinearLayoutManager(Context context) : this(context, Vertical, false) { }
        public LinearLayoutManager(Context context, int orientation, bool reverseLayout)
        {
            Context = context; Orientation = orientation; ReverseLayout = reverseLayout;
        }
        protected LinearLayoutManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Context Context { get; }
        public int Orientation { get; set; } = Vertical;
        public bool ReverseLayout { get; set; }
        public bool StackFromEnd { get; set; }
        public int InitialPrefetchItemCount { get; set; } = 2;
        public int ScrollOffset { get; private set; }
        public override bool CanScrollVertically() => Orientation == Vertical;
        public override bool CanScrollHorizontally() => Orientation == Horizontal;

        /// <summary>
        /// ScrollOffset is only stored, and layout and the Find* methods never read it.
        /// </summary>
        public void ScrollToPositionWithOffset(int position, int offset)
        {
            ScrollOffset = offset;
            ScrollToPosition(position);
        }

        /// <summary>Nothing is off screen here: the first (completely) visible item is the one scrolled to, else the first.</summary>
        public int FindFirstVisibleItemPosition() => ItemCount == 0 ? RecyclerView.NoPosition : Math.Max(0, ScrolledToPosition);
        public int FindFirstCompletelyVisibleItemPosition() => FindFirstVisibleItemPosition();
        /// <summary>
        /// This returns the last item, or -1 when there are no items, whatever the scroll position.
        /// AndroidX returns the last item actually on screen.
        /// </summary>
        public int FindLastVisibleItemPosition() => ItemCount - 1;
        public int FindLastCompletelyVisibleItemPosition() => ItemCount - 1;
    }

    public class GridLayoutManager : LinearLayoutManager
    {
        public GridLayoutManager(Context context, int spanCount) : base(context) { SpanCount = spanCount; }
        public GridLayoutManager(Context context, int spanCount, int orientation, bool reverseLayout) : base(context, orientation, reverseLayout) { SpanCount = spanCount; }
        protected GridLayoutManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public int SpanCount { get; set; }
        public SpanSizeLookup GetSpanSizeLookup() => _lookup;
        SpanSizeLookup _lookup = new DefaultSpanSizeLookup();
        public void SetSpanSizeLookup(SpanSizeLookup lookup) => _lookup = lookup ?? new DefaultSpanSizeLookup();

        public abstract class SpanSizeLookup : Java.Lang.Object
        {
            public abstract int GetSpanSize(int position);
        }

        public sealed class DefaultSpanSizeLookup : SpanSizeLookup
        {
            public override int GetSpanSize(int position) => 1;
        }
    }

    public class LinearSmoothScroller : RecyclerView.SmoothScroller
    {
        public const int SnapToStart = -1;
        public const int SnapToEnd = 1;
        public const int SnapToAny = 0;

        public LinearSmoothScroller(Context context) { }
        protected LinearSmoothScroller(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        protected virtual int VerticalSnapPreference => SnapToAny;
        protected virtual int HorizontalSnapPreference => SnapToAny;
        protected virtual float CalculateSpeedPerPixel(DisplayMetrics displayMetrics) => 25f / (float)(int)displayMetrics.DensityDpi;
    }

    public class ItemTouchHelper : RecyclerView.ItemDecoration
    {
        public ItemTouchHelper(Callback callback) { TouchCallback = callback; }
        public Callback TouchCallback { get; }
        /// <summary>
        /// This only adds the helper as a decoration, so no touch or swipe handling happens and the
        /// callback is never called. AndroidX also registers touch and scroll listeners.
        /// </summary>
        public void AttachToRecyclerView(RecyclerView recyclerView) => recyclerView?.AddItemDecoration(this);
        public abstract class Callback : Java.Lang.Object { }
    }

    public class PagerSnapHelper : Java.Lang.Object
    {
        /// <summary>
        /// This does nothing here. AndroidX attaches fling and scroll listeners that snap the list
        /// one page at a time.
        /// </summary>
        public void AttachToRecyclerView(RecyclerView recyclerView) { }
    }
}
