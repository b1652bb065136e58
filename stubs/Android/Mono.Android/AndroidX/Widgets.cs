// Stand-in for Android (AndroidX: Xamarin.AndroidX: AppCompat widgets, Core, ViewPager, CardView,
// CoordinatorLayout, ConstraintLayout, SwipeRefreshLayout, Browser), no Android here: containers keep
// children like any ViewGroup; ViewPager instantiates the pages its adapter gives around the current
// one and keeps the current item; NestedScrollView raises ScrollChange on ScrollTo; compat helpers
// answer from the stand-in resources and screen.
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace AndroidX.AppCompat.Widget
{
    public class AppCompatTextView : TextView
    {
        public AppCompatTextView(Context context) : base(context) { }
        public AppCompatTextView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected AppCompatTextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public class AppCompatEditText : EditText
    {
        public AppCompatEditText(Context context) : base(context) { }
        public AppCompatEditText(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected AppCompatEditText(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public class AppCompatButton : Button
    {
        public AppCompatButton(Context context) : base(context) { }
        public AppCompatButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected AppCompatButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public class AppCompatImageView : ImageView
    {
        public AppCompatImageView(Context context) : base(context) { }
        public AppCompatImageView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected AppCompatImageView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public class AppCompatCheckBox : CheckBox
    {
        public AppCompatCheckBox(Context context) : base(context) { }
        public AppCompatCheckBox(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected AppCompatCheckBox(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public ColorStateList SupportButtonTintList { get => ButtonTintList; set => ButtonTintList = value; }
    }

    public class AppCompatRadioButton : RadioButton
    {
        public AppCompatRadioButton(Context context) : base(context) { }
        public AppCompatRadioButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected AppCompatRadioButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public ColorStateList SupportButtonTintList { get => ButtonTintList; set => ButtonTintList = value; }
    }

    public class SwitchCompat : CompoundButton
    {
        public SwitchCompat(Context context) : base(context) { }
        public SwitchCompat(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected SwitchCompat(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public ColorStateList ThumbTintList { get; set; }
        public ColorStateList TrackTintList { get; set; }
        public bool ShowText { get; set; }
    }

    public class Toolbar : ViewGroup
    {
        readonly TextView _title;
        public Toolbar(Context context) : base(context) { _title = new TextView(context); AddView(_title); }
        protected Toolbar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public string Title { get => _title?.Text; set { if (_title != null) _title.Text = value; } }
        public void SetTitleTextColor(Color color) => _title?.SetTextColor(color);
        public Drawable NavigationIcon { get; set; }
        public event EventHandler<NavigationClickEventArgs> NavigationClick;
        public void PerformNavigationClick() => NavigationClick?.Invoke(this, new NavigationClickEventArgs());
        public class NavigationClickEventArgs : EventArgs { }
    }
}

namespace AndroidX.AppCompat.Content.Res
{
    public static class AppCompatResources
    {
        public static Drawable GetDrawable(Context context, int resId) => (context?.Resources ?? Resources.System).GetDrawable(resId);
        public static ColorStateList GetColorStateList(Context context, int resId) => (context?.Resources ?? Resources.System).GetColorStateList(resId);
    }
}

namespace AndroidX.AppCompat.View.Menu
{
    public class MenuBuilder : Java.Lang.Object, IMenu { }
}

namespace AndroidX.Core.Content
{
    public static class ContextCompat
    {
        public static Drawable GetDrawable(Context context, int id) => (context?.Resources ?? Resources.System).GetDrawable(id);
        public static Color GetColor(Context context, int id) => (context?.Resources ?? Resources.System).GetColor(id);
        public static ColorStateList GetColorStateList(Context context, int id) => (context?.Resources ?? Resources.System).GetColorStateList(id);
        public static Android.Content.PM.Permission CheckSelfPermission(Context context, string permission) =>
            context?.CheckSelfPermission(permission) ?? Android.Content.PM.Permission.Granted;
        /// <summary>
        /// The options bundle is dropped in this stub. AndroidX passes it to the activity start.
        /// </summary>
        public static void StartActivity(Context context, Intent intent, Android.OS.Bundle options) => context?.StartActivity(intent);
        /// <summary>
        /// Always gives a one-element array for the context's single external files directory.
        /// Android gives one entry per shared storage volume.
        /// </summary>
        public static Java.IO.File[] GetExternalFilesDirs(Context context, string type) => new[] { context.GetExternalFilesDir(type) };
    }

    public class FileProvider : Java.Lang.Object
    {
        /// <summary>
        /// Builds the URI from the authority and the file name alone. The real FileProvider maps
        /// the file through the roots declared in its paths resource, and throws
        /// IllegalArgumentException for a file outside them.
        /// </summary>
        public static Android.Net.Uri GetUriForFile(Context context, string authority, Java.IO.File file) =>
            Android.Net.Uri.Parse("content://" + authority + "/files/" + System.Uri.EscapeDataString(file?.Name ?? ""));
    }
}

namespace AndroidX.Core.App
{
    public static class ActivityCompat
    {
        public static void RequestPermissions(global::Android.App.Activity activity, string[] permissions, int requestCode) => activity?.RequestPermissions(permissions, requestCode);
        /// <summary>
        /// Always false in this stub. In Android it is true when the user has turned the permission
        /// down before without choosing not to be asked again.
        /// </summary>
        public static bool ShouldShowRequestPermissionRationale(global::Android.App.Activity activity, string permission) => false;
        public static void FinishAffinity(global::Android.App.Activity activity) => activity?.FinishAffinity();
    }

    public sealed class NotificationManagerCompat : Java.Lang.Object
    {
        NotificationManagerCompat() { }
        /// <summary>
        /// The context is ignored. Every instance answers from the static Enabled flag, not from
        /// the system's notification settings.
        /// </summary>
        public static NotificationManagerCompat From(Context context) => new NotificationManagerCompat();
        /// <summary>Whether the user lets the app post notifications (settable by a host/test; on by default).</summary>
        public static bool Enabled { get; set; } = true;
        public bool AreNotificationsEnabled() => Enabled;
    }
}

namespace AndroidX.Core.View
{
    public static class ViewCompat
    {
        public static void SetElevation(Android.Views.View view, float elevation) { if (view != null) view.Elevation = elevation; }
        public static void SetBackgroundTintList(Android.Views.View view, ColorStateList tint) { if (view != null) view.BackgroundTintList = tint; }
        public static bool IsAttachedToWindow(Android.Views.View view) => view?.IsAttachedToWindow ?? false;
        public static int GenerateViewId() => Android.Views.View.GenerateViewId();
        public static void SetNestedScrollingEnabled(Android.Views.View view, bool enabled)
        {
            // Only a RecyclerView is changed here. AndroidX applies the flag to any view.
            if (view is AndroidX.RecyclerView.Widget.RecyclerView rv) rv.NestedScrollingEnabled = enabled;
        }
    }
}

namespace AndroidX.Core.Graphics.Drawable
{
    public static class DrawableCompat
    {
        public static Android.Graphics.Drawables.Drawable Wrap(Android.Graphics.Drawables.Drawable drawable) => drawable;
        public static void SetTint(Android.Graphics.Drawables.Drawable drawable, int tint) => drawable?.SetTint(tint);
        public static void SetTintList(Android.Graphics.Drawables.Drawable drawable, ColorStateList tint) => drawable?.SetTintList(tint);
    }
}

namespace AndroidX.Core.Hardware.Display
{
    public sealed class DisplayManagerCompat : Java.Lang.Object
    {
        static Android.Views.Display _display => Android.Views.WindowManagerImpl.Instance.DefaultDisplay;
        DisplayManagerCompat() { }
        public static DisplayManagerCompat GetInstance(Context context) => new DisplayManagerCompat();
        /// <summary>The one built-in display (id 0); other ids have no display.</summary>
        public Android.Views.Display GetDisplay(int displayId) => displayId == 0 ? _display : null;
        public Android.Views.Display[] GetDisplays() => new[] { _display };
    }
}

namespace AndroidX.Core.Widget
{
    public class NestedScrollView : FrameLayout
    {
        public NestedScrollView(Context context) : base(context) { }
        public NestedScrollView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected NestedScrollView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public bool FillViewport { get; set; }
        public bool SmoothScrollingEnabled { get; set; } = true;
        public event EventHandler<ScrollChangeEventArgs> ScrollChange;
        IOnScrollChangeListener _listener;
        public void SetOnScrollChangeListener(IOnScrollChangeListener listener) => _listener = listener;

        public override void ScrollTo(int x, int y)
        {
            int oldX = ScrollX, oldY = ScrollY;
            // Only negative offsets are clamped, to 0. The real NestedScrollView also caps the
            // scroll at the child's extent, so here a position past the end is kept and reported.
            base.ScrollTo(Math.Max(0, x), Math.Max(0, y));
            if (oldX == ScrollX && oldY == ScrollY) return;
            _listener?.OnScrollChange(this, ScrollX, ScrollY, oldX, oldY);
            ScrollChange?.Invoke(this, new ScrollChangeEventArgs(this, ScrollX, ScrollY, oldX, oldY));
        }
        public override void ScrollBy(int x, int y) => ScrollTo(ScrollX + x, ScrollY + y);
        /// <summary>
        /// Jumps at once through ScrollTo, with no animation. The real method scrolls in animated
        /// steps.
        /// </summary>
        public void SmoothScrollTo(int x, int y) => ScrollTo(x, y);
        public bool FullScroll(FocusSearchDirection direction) { ScrollTo(0, direction == FocusSearchDirection.Down ? Math.Max(0, (GetChildAt(0)?.Height ?? 0) - Height) : 0); return true; }

        public interface IOnScrollChangeListener : IJavaObject
        {
            void OnScrollChange(NestedScrollView v, int scrollX, int scrollY, int oldScrollX, int oldScrollY);
        }

        public class ScrollChangeEventArgs : EventArgs
        {
            public ScrollChangeEventArgs(NestedScrollView v, int scrollX, int scrollY, int oldScrollX, int oldScrollY)
            {
                V = v; ScrollX = scrollX; ScrollY = scrollY; OldScrollX = oldScrollX; OldScrollY = oldScrollY;
            }
            public NestedScrollView V { get; }
            public int ScrollX { get; }
            public int ScrollY { get; }
            public int OldScrollX { get; }
            public int OldScrollY { get; }
        }
    }
}

namespace AndroidX.CardView.Widget
{
    public class CardView : FrameLayout
    {
        public CardView(Context context) : base(context) { }
        public CardView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected CardView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public float Radius { get; set; }
        public float CardElevation { get => Elevation; set => Elevation = value; }
        public bool UseCompatPadding { get; set; }
        public bool PreventCornerOverlap { get; set; } = true;
        public ColorStateList CardBackgroundColor { get; private set; }
        public void SetCardBackgroundColor(Color color) => CardBackgroundColor = ColorStateList.ValueOf(color);
        public int ContentPaddingLeft { get; private set; }
        public int ContentPaddingTop { get; private set; }
        public int ContentPaddingRight { get; private set; }
        public int ContentPaddingBottom { get; private set; }
        public void SetContentPadding(int left, int top, int right, int bottom)
        {
            ContentPaddingLeft = left; ContentPaddingTop = top; ContentPaddingRight = right; ContentPaddingBottom = bottom;
        }
    }
}

namespace AndroidX.CoordinatorLayout.Widget
{
    public class CoordinatorLayout : ViewGroup
    {
        public CoordinatorLayout(Context context) : base(context) { }
        public CoordinatorLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected CoordinatorLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        protected override ViewGroup.LayoutParams GenerateLayoutParams(ViewGroup.LayoutParams p) =>
            p is MarginLayoutParams m ? new LayoutParams(m) : new LayoutParams(p);
        protected override bool CheckLayoutParams(ViewGroup.LayoutParams p) => p is LayoutParams;

        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
            public LayoutParams(ViewGroup.LayoutParams source) : base(source) { if (source is LayoutParams c) Gravity = c.Gravity; }
            public LayoutParams(MarginLayoutParams source) : this((ViewGroup.LayoutParams)source) { }
            public GravityFlags Gravity { get; set; }
            public int AnchorId { get; set; } = -1;
        }
    }
}

namespace AndroidX.ConstraintLayout.Widget
{
    public class ConstraintLayout : ViewGroup
    {
        public ConstraintLayout(Context context) : base(context) { }
        public ConstraintLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected ConstraintLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        protected override ViewGroup.LayoutParams GenerateLayoutParams(ViewGroup.LayoutParams p) =>
            p is MarginLayoutParams m ? new LayoutParams(m) : new LayoutParams(p);
        protected override bool CheckLayoutParams(ViewGroup.LayoutParams p) => p is LayoutParams;

        public new class LayoutParams : MarginLayoutParams
        {
            public const int Parent = 0;
            public const int Unset = -1;
            public LayoutParams(int width, int height) : base(width, height) { }
            public LayoutParams(ViewGroup.LayoutParams source) : base(source) { }
            public LayoutParams(MarginLayoutParams source) : this((ViewGroup.LayoutParams)source) { }
            public int TopToTop { get; set; } = Unset;
            public int TopToBottom { get; set; } = Unset;
            public int BottomToBottom { get; set; } = Unset;
            public int BottomToTop { get; set; } = Unset;
            public int StartToStart { get; set; } = Unset;
            public int StartToEnd { get; set; } = Unset;
            public int EndToEnd { get; set; } = Unset;
            public int EndToStart { get; set; } = Unset;
            public float HorizontalBias { get; set; } = 0.5f;
            public float VerticalBias { get; set; } = 0.5f;
            public string DimensionRatio { get; set; }
        }
    }
}

namespace AndroidX.SwipeRefreshLayout.Widget
{
    public class SwipeRefreshLayout : ViewGroup
    {
        public SwipeRefreshLayout(Context context) : base(context) { }
        public SwipeRefreshLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected SwipeRefreshLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        bool _refreshing;
        public bool Refreshing { get => _refreshing; set => _refreshing = value; }
        public event EventHandler Refresh;
        IOnRefreshListener _listener;
        public void SetOnRefreshListener(IOnRefreshListener listener) => _listener = listener;
        /// <summary>
        /// Ignored in this stub. The real layout tints its progress spinner with these colors.
        /// </summary>
        public void SetColorSchemeColors(params int[] colors) { }
        /// <summary>
        /// Ignored in this stub. The real layout sets the spinner's background color.
        /// </summary>
        public void SetProgressBackgroundColorSchemeColor(int color) { }
        /// <summary>The user's pull-to-refresh gesture: turns refreshing on and tells the listeners.</summary>
        public void PerformRefresh()
        {
            if (!Enabled) return;
            _refreshing = true;
            _listener?.OnRefresh();
            Refresh?.Invoke(this, EventArgs.Empty);
        }
        public interface IOnRefreshListener : IJavaObject { void OnRefresh(); }
    }
}

namespace AndroidX.ViewPager.Widget
{
    public abstract class PagerAdapter : Java.Lang.Object
    {
        public const int PositionUnchanged = -1;
        public const int PositionNone = -2;

        internal readonly List<ViewPager> Observers = new();

        protected PagerAdapter() { }
        protected PagerAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public abstract int Count { get; }
        public abstract bool IsViewFromObject(Android.Views.View view, Java.Lang.Object @object);
        public virtual Java.Lang.Object InstantiateItem(ViewGroup container, int position) =>
            throw new Java.Lang.UnsupportedOperationException("Required method instantiateItem was not overridden");
        public virtual Java.Lang.Object InstantiateItem(Android.Views.View container, int position) => InstantiateItem((ViewGroup)container, position);
        public virtual void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object) =>
            throw new Java.Lang.UnsupportedOperationException("Required method destroyItem was not overridden");
        public virtual void DestroyItem(Android.Views.View container, int position, Java.Lang.Object @object) => DestroyItem((ViewGroup)container, position, @object);
        public virtual void StartUpdate(ViewGroup container) { }
        public virtual void FinishUpdate(ViewGroup container) { }
        public virtual void SetPrimaryItem(ViewGroup container, int position, Java.Lang.Object @object) { }
        public virtual int GetItemPosition(Java.Lang.Object @object) => PositionUnchanged;
        public virtual Java.Lang.ICharSequence GetPageTitleFormatted(int position) => null;
        public string GetPageTitle(int position) => GetPageTitleFormatted(position)?.ToString();
        public virtual float GetPageWidth(int position) => 1f;

        public void NotifyDataSetChanged()
        {
            foreach (var vp in Observers.ToArray()) vp.DataSetChanged();
            DataSetChanged?.Invoke(this, EventArgs.Empty);
        }
        internal event EventHandler DataSetChanged;
    }

    /// <summary>Pages the adapter gives: the current one and OffscreenPageLimit on each side are instantiated (children).</summary>
    public class ViewPager : ViewGroup
    {
        PagerAdapter _adapter;
        int _current;
        int _offscreen = 1;
        readonly SortedDictionary<int, Java.Lang.Object> _items = new();
        readonly List<IOnPageChangeListener> _listeners = new();

        public ViewPager(Context context) : base(context) { }
        public ViewPager(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected ViewPager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public PagerAdapter Adapter
        {
            get => _adapter;
            set
            {
                if (_adapter != null)
                {
                    _adapter.StartUpdate(this);
                    foreach (var kv in _items.ToArray()) _adapter.DestroyItem(this, kv.Key, kv.Value);
                    _items.Clear();
                    _adapter.FinishUpdate(this);
                    _adapter.Observers.Remove(this);
                }
                var old = _adapter;
                _adapter = value;
                _current = 0;
                if (_adapter != null) { _adapter.Observers.Add(this); Populate(); }
                AdapterChange?.Invoke(this, new AdapterChangeEventArgs(this, old, value));
            }
        }
        public event EventHandler<AdapterChangeEventArgs> AdapterChange;

        public int OffscreenPageLimit
        {
            get => _offscreen;
            set { _offscreen = Math.Max(1, value); if (_adapter != null) Populate(); }
        }
        public int CurrentItem { get => _current; set => SetCurrentItem(value, true); }
        public int PageMargin { get; set; }
        public bool PagingEnabled { get; set; } = true;

        public void SetCurrentItem(int item, bool smoothScroll)
        {
            if (_adapter == null || _adapter.Count == 0) return;
            item = Math.Clamp(item, 0, _adapter.Count - 1);
            if (item == _current && _items.ContainsKey(item)) return;
            _current = item;
            Populate();
            foreach (var l in _listeners.ToArray()) l.OnPageSelected(item);
            PageSelected?.Invoke(this, new PageSelectedEventArgs(item));
        }

        public void AddOnPageChangeListener(IOnPageChangeListener listener) { if (listener != null) _listeners.Add(listener); }
        public void RemoveOnPageChangeListener(IOnPageChangeListener listener) => _listeners.Remove(listener);
        public void ClearOnPageChangeListeners() => _listeners.Clear();
        public event EventHandler<PageSelectedEventArgs> PageSelected;
        /// <summary>
        /// PageScrolled and PageScrollStateChanged are never raised in this stub, and
        /// OnPageScrolled and OnPageScrollStateChanged are never called. Only page selection
        /// notifies. A real ViewPager reports both while a page is dragged or settling.
        /// </summary>
        public event EventHandler<PageScrolledEventArgs> PageScrolled;
        public event EventHandler<PageScrollStateChangedEventArgs> PageScrollStateChanged;

        /// <summary>The instantiated page objects by position.</summary>
        public IReadOnlyDictionary<int, Java.Lang.Object> Pages => _items;

        /// <summary>Whether a child view is the current page (the tree printer shows only that one).</summary>
        public bool IsCurrentPageView(Android.Views.View child) =>
            _adapter != null && _items.TryGetValue(_current, out var obj) && _adapter.IsViewFromObject(child, obj);

        internal void DataSetChanged()
        {
            if (_adapter == null) return;
            _adapter.StartUpdate(this);
            foreach (var kv in _items.ToArray())
            {
                var pos = _adapter.GetItemPosition(kv.Value);
                if (pos == PagerAdapter.PositionNone || kv.Key >= _adapter.Count)
                {
                    _items.Remove(kv.Key);
                    _adapter.DestroyItem(this, kv.Key, kv.Value);
                }
            }
            _adapter.FinishUpdate(this);
            if (_current >= _adapter.Count) _current = Math.Max(0, _adapter.Count - 1);
            Populate();
        }

        /// <summary>Like Android, pages are made at the first layout, i.e. once the pager is on screen (attached).</summary>
        internal override void DispatchAttached(bool attached)
        {
            base.DispatchAttached(attached);
            if (attached && _adapter != null) Populate();
        }

        void Populate()
        {
            if (!IsAttachedToWindow) return;
            var count = _adapter.Count;
            int first = Math.Max(0, _current - _offscreen), last = Math.Min(count - 1, _current + _offscreen);
            _adapter.StartUpdate(this);
            foreach (var kv in _items.ToArray())
            {
                if (kv.Key >= first && kv.Key <= last) continue;
                _items.Remove(kv.Key);
                _adapter.DestroyItem(this, kv.Key, kv.Value);
            }
            for (int i = first; i <= last; i++)
                if (!_items.ContainsKey(i)) _items[i] = _adapter.InstantiateItem(this, i);
            if (_items.TryGetValue(_current, out var primary)) _adapter.SetPrimaryItem(this, _current, primary);
            _adapter.FinishUpdate(this);
        }

        public bool ArrowScroll(int direction) { SetCurrentItem(_current + (direction > 0 ? 1 : -1), true); return true; }

        public interface IOnPageChangeListener : IJavaObject
        {
            void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels);
            void OnPageSelected(int position);
            void OnPageScrollStateChanged(int state);
        }

        public class SimpleOnPageChangeListener : Java.Lang.Object, IOnPageChangeListener
        {
            public virtual void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels) { }
            public virtual void OnPageSelected(int position) { }
            public virtual void OnPageScrollStateChanged(int state) { }
        }

        public class PageSelectedEventArgs : EventArgs
        {
            public PageSelectedEventArgs(int position) { Position = position; }
            public int Position { get; }
        }
        public class PageScrolledEventArgs : EventArgs
        {
            public PageScrolledEventArgs(int position, float offset, int offsetPixels) { Position = position; PositionOffset = offset; PositionOffsetPixels = offsetPixels; }
            public int Position { get; }
            public float PositionOffset { get; }
            public int PositionOffsetPixels { get; }
        }
        public class PageScrollStateChangedEventArgs : EventArgs
        {
            public PageScrollStateChangedEventArgs(int state) { State = state; }
            public int State { get; }
        }
        public class AdapterChangeEventArgs : EventArgs
        {
            public AdapterChangeEventArgs(ViewPager viewPager, PagerAdapter oldAdapter, PagerAdapter newAdapter) { ViewPager = viewPager; OldAdapter = oldAdapter; NewAdapter = newAdapter; }
            public ViewPager ViewPager { get; }
            public PagerAdapter OldAdapter { get; }
            public PagerAdapter NewAdapter { get; }
        }
    }
}

namespace AndroidX.Fragment.App
{
    /// <summary>Pages that are fragments: each is added to the pager (its container) when instantiated.</summary>
    public abstract class FragmentPagerAdapter : AndroidX.ViewPager.Widget.PagerAdapter
    {
        public const int BehaviorSetUserVisibleHint = 0;
        public const int BehaviorResumeOnlyCurrentFragment = 1;

        readonly FragmentManager _fm;
        readonly int _behavior;
        FragmentTransaction _transaction;
        Fragment _primary;

        protected FragmentPagerAdapter(FragmentManager fm) : this(fm, BehaviorSetUserVisibleHint) { }
        protected FragmentPagerAdapter(FragmentManager fm, int behavior) { _fm = fm; _behavior = behavior; }
        protected FragmentPagerAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public abstract Fragment GetItem(int position);
        public virtual long GetItemId(int position) => position;

        static string Name(int viewId, long id) => "android:switcher:" + viewId + ":" + id;

        public override void StartUpdate(ViewGroup container)
        {
            if (container.Id == -1) throw new Java.Lang.IllegalStateException("ViewPager with adapter " + this + " requires a view id");
        }

        public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
        {
            _transaction ??= _fm.BeginTransaction();
            var itemId = GetItemId(position);
            var name = Name(container.Id, itemId);
            var fragment = _fm.FindFragmentByTag(name);
            if (fragment != null) _transaction.Attach(fragment);
            else
            {
                fragment = GetItem(position);
                _transaction.Add(container.Id, fragment, name);
            }
            // The behavior flag is ignored here: only menu visibility changes. AndroidX also hides
            // the user-visible hint under BehaviorSetUserVisibleHint, or caps the lifecycle at
            // STARTED under BehaviorResumeOnlyCurrentFragment.
            if (fragment != _primary) fragment.SetMenuVisibility(false);
            return fragment;
        }

        public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object)
        {
            _transaction ??= _fm.BeginTransaction();
            _transaction.Detach((Fragment)@object);
        }

        public override void SetPrimaryItem(ViewGroup container, int position, Java.Lang.Object @object)
        {
            var fragment = @object as Fragment;
            if (fragment == _primary) return;
            _primary?.SetMenuVisibility(false);
            fragment?.SetMenuVisibility(true);
            _primary = fragment;
        }

        public override void FinishUpdate(ViewGroup container)
        {
            if (_transaction == null) return;
            var t = _transaction;
            _transaction = null;
            t.CommitNowAllowingStateLoss();
        }

        public override bool IsViewFromObject(Android.Views.View view, Java.Lang.Object @object) => (@object as Fragment)?.View == view;
    }

    /// <summary>
    /// Inherits attach and detach unchanged. The real FragmentStatePagerAdapter removes off-screen
    /// fragments and keeps only their saved state.
    /// </summary>
    public abstract class FragmentStatePagerAdapter : FragmentPagerAdapter
    {
        protected FragmentStatePagerAdapter(FragmentManager fm) : base(fm) { }
        protected FragmentStatePagerAdapter(FragmentManager fm, int behavior) : base(fm, behavior) { }
        protected FragmentStatePagerAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace AndroidX.Browser.CustomTabs
{
    /// <summary>A custom tab is a browser: its intent is an ACTION_VIEW intent (LaunchUrl starts it).</summary>
    public sealed class CustomTabsIntent : Java.Lang.Object
    {
        CustomTabsIntent(Intent intent) { Intent = intent; }
        public Intent Intent { get; }
        public void LaunchUrl(Context context, Android.Net.Uri url)
        {
            Intent.SetData(url);
            context.StartActivity(Intent);
        }

        public sealed class Builder : Java.Lang.Object
        {
            public Builder() { }
            /// <summary>
            /// This setter and the next two record nothing in this stub. The real builder stores
            /// each as an extra on the intent.
            /// </summary>
            public Builder SetShowTitle(bool showTitle) => this;
            public Builder SetToolbarColor(int color) => this;
            public Builder SetUrlBarHidingEnabled(bool enabled) => this;
            /// <summary>
            /// Gives a bare ACTION_VIEW intent. The real builder adds the custom-tabs session extra
            /// and the collected options.
            /// </summary>
            public CustomTabsIntent Build() => new CustomTabsIntent(new Intent(Intent.ActionView));
        }
    }
}
