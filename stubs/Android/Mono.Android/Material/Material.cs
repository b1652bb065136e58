// Stand-in for Android (Material: Xamarin.Google.Android.Material), no Android here: TabLayout
// keeps its tabs as child views (a tab shows its text or custom view; clicking it selects it), raises
// the selection events and follows a ViewPager it was set up with; Snackbar puts its layout into the
// nearest coordinator/content parent on Show and takes it out on Dismiss or when its time runs out
// (on the main looper); the other widgets are plain containers.
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Google.Android.Material.Tabs
{
    public class TabLayout : HorizontalScrollView
    {
        public const int ModeScrollable = 0;
        public const int ModeFixed = 1;
        public const int ModeAuto = 2;
        public const int GravityFill = 0;
        public const int GravityCenter = 1;
        public const int GravityStart = 2;

        readonly List<Tab> _tabs = new();
        LinearLayout _strip;
        readonly List<IOnTabSelectedListener> _listeners = new();
        Tab _selected;
        global::AndroidX.ViewPager.Widget.ViewPager _pager;

        public TabLayout(Context context) : base(context) => CreateStrip(context);
        /// <summary>
        /// The attribute set is ignored, so layout XML attributes such as tab mode or colors never
        /// reach this stub, unlike Material, which reads them.
        /// </summary>
        public TabLayout(Context context, IAttributeSet attrs) : this(context) { }
        protected TabLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) => CreateStrip(null);

        void CreateStrip(Context context)
        {
            _strip = new LinearLayout(context) { Orientation = Orientation.Horizontal };
            base.AddView(_strip, -1, new FrameLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
        }

        public int TabCount => _tabs.Count;
        public int SelectedTabPosition => _selected?.Position ?? -1;
        public int TabMode { get; set; } = ModeFixed;
        public int TabGravity { get; set; } = GravityFill;
        public bool TabIndicatorFullWidth { get; set; } = true;
        public bool InlineLabel { get; set; }
        public ColorStateList TabTextColors { get; set; }
        public ColorStateList TabRippleColor { get; set; }
        public ColorStateList TabIconTint { get; set; }
        public Drawable TabSelectedIndicator { get; set; }
        public Color SelectedTabIndicatorColor { get; private set; }
        public int SelectedTabIndicatorHeight { get; private set; }
        public void SetSelectedTabIndicatorColor(Color color) => SelectedTabIndicatorColor = color;
        public void SetSelectedTabIndicatorColor(int color) => SelectedTabIndicatorColor = new Color(color);
        public void SetSelectedTabIndicatorHeight(int height) => SelectedTabIndicatorHeight = height;
        /// <summary>
        /// The gravity is dropped and nothing is drawn here; Material moves the indicator to the
        /// given edge.
        /// </summary>
        public void SetSelectedTabIndicatorGravity(int gravity) { }
        public void SetSelectedTabIndicator(Drawable drawable) => TabSelectedIndicator = drawable;
        public void SetTabTextColors(Color normalColor, Color selectedColor) =>
            TabTextColors = new ColorStateList(new[] { new[] { global::Android.Resource.Attribute.StateSelected }, Array.Empty<int>() }, new[] { selectedColor.ToArgb(), normalColor.ToArgb() });

        public Tab NewTab() => new Tab(this);
        public Tab GetTabAt(int index) => index >= 0 && index < _tabs.Count ? _tabs[index] : null;
        public void AddTab(Tab tab) => AddTab(tab, _tabs.Count, _tabs.Count == 0);
        public void AddTab(Tab tab, bool setSelected) => AddTab(tab, _tabs.Count, setSelected);
        public void AddTab(Tab tab, int position) => AddTab(tab, position, _tabs.Count == 0);
        public virtual void AddTab(Tab tab, int position, bool setSelected)
        {
            if (tab.Parent != this) throw new Java.Lang.IllegalArgumentException("Tab belongs to a different TabLayout.");
            position = Math.Clamp(position, 0, _tabs.Count);
            _tabs.Insert(position, tab);
            _strip.AddView(tab.View, position);
            if (setSelected) tab.Select();
        }
        public void RemoveTab(Tab tab)
        {
            var index = _tabs.IndexOf(tab);
            if (index < 0) return;
            _tabs.RemoveAt(index);
            _strip.RemoveView(tab.View);
            if (_selected == tab) SelectTab(_tabs.Count > 0 ? _tabs[Math.Max(0, index - 1)] : null);
        }
        public void RemoveTabAt(int position) => RemoveTab(GetTabAt(position));
        public void RemoveAllTabs()
        {
            foreach (var t in _tabs.ToArray()) _strip.RemoveView(t.View);
            _tabs.Clear();
            _selected = null;
        }

        public void AddOnTabSelectedListener(IOnTabSelectedListener listener) { if (listener != null) _listeners.Add(listener); }
        public void RemoveOnTabSelectedListener(IOnTabSelectedListener listener) => _listeners.Remove(listener);
        public void ClearOnTabSelectedListeners() => _listeners.Clear();
        public event EventHandler<TabSelectedEventArgs> TabSelected;
        public event EventHandler<TabUnselectedEventArgs> TabUnselected;
        public event EventHandler<TabReselectedEventArgs> TabReselected;

        public void SelectTab(Tab tab) => SelectTab(tab, true);
        public void SelectTab(Tab tab, bool updateIndicator)
        {
            var current = _selected;
            if (current == tab)
            {
                if (tab == null) return;
                foreach (var l in _listeners.ToArray()) l.OnTabReselected(tab);
                TabReselected?.Invoke(this, new TabReselectedEventArgs(tab));
                return;
            }
            _selected = tab;
            foreach (var t in _tabs) t.View.Selected = t == tab;
            if (current != null)
            {
                foreach (var l in _listeners.ToArray()) l.OnTabUnselected(current);
                TabUnselected?.Invoke(this, new TabUnselectedEventArgs(current));
            }
            if (tab != null)
            {
                if (_pager != null && _pager.CurrentItem != tab.Position) _pager.CurrentItem = tab.Position;
                foreach (var l in _listeners.ToArray()) l.OnTabSelected(tab);
                TabSelected?.Invoke(this, new TabSelectedEventArgs(tab));
            }
        }

        /// <summary>One tab a page of the pager's adapter (titles from GetPageTitle); pager and tabs follow each other.</summary>
        public void SetupWithViewPager(global::AndroidX.ViewPager.Widget.ViewPager viewPager) => SetupWithViewPager(viewPager, true);
        public virtual void SetupWithViewPager(global::AndroidX.ViewPager.Widget.ViewPager viewPager, bool autoRefresh)
        {
            if (_pager != null) _pager.PageSelected -= OnPagerPageSelected;
            _pager = viewPager;
            if (viewPager == null) return;
            viewPager.PageSelected += OnPagerPageSelected;
            PopulateFromPager();
            if (autoRefresh && viewPager.Adapter != null) viewPager.Adapter.DataSetChanged += (s, e) => PopulateFromPager();
        }

        void PopulateFromPager()
        {
            RemoveAllTabs();
            var adapter = _pager?.Adapter;
            if (adapter == null) return;
            for (int i = 0; i < adapter.Count; i++) AddTab(NewTab().SetText(adapter.GetPageTitle(i)), false);
            // For example, a pager at item 5 with 3 pages selects tab 2, the last one.
            if (_tabs.Count > 0) SelectTab(GetTabAt(Math.Min(_pager.CurrentItem, _tabs.Count - 1)));
        }

        void OnPagerPageSelected(object sender, global::AndroidX.ViewPager.Widget.ViewPager.PageSelectedEventArgs e)
        {
            var tab = GetTabAt(e.Position);
            if (tab != null && tab != _selected) SelectTab(tab);
        }

        internal int IndexOf(Tab tab) => _tabs.IndexOf(tab);

        public class Tab : Java.Lang.Object
        {
            internal Tab(TabLayout parent)
            {
                Parent = parent;
                View = new TabView(parent.Context, this);
            }
            protected Tab(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            public TabLayout Parent { get; private set; }
            public TabView View { get; }
            public int Position => Parent?.IndexOf(this) ?? -1;
            public bool IsSelected => Parent?._selected == this;
            public Java.Lang.Object Tag { get; set; }
            string _text;
            public string Text { get => _text; set { _text = value; View?.Update(); } }
            public Tab SetText(string text) { Text = text; return this; }
            public Tab SetText(int resId) { Text = Parent?.Context?.GetString(resId); return this; }
            public string ContentDescription { get; set; }
            public Tab SetContentDescription(string description) { ContentDescription = description; return this; }
            Drawable _icon;
            public Drawable Icon { get => _icon; set { _icon = value; View?.Update(); } }
            public Tab SetIcon(Drawable icon) { Icon = icon; return this; }
            global::Android.Views.View _custom;
            public global::Android.Views.View CustomView { get => _custom; set { _custom = value; View?.Update(); } }
            public Tab SetCustomView(global::Android.Views.View view) { CustomView = view; return this; }
            /// <summary>
            /// Nothing is inflated and the custom view stays as it was, whereas Material inflates
            /// the layout resource and uses it as the tab's view.
            /// </summary>
            public Tab SetCustomView(int layoutResId) => this;
            public void Select()
            {
                if (Parent == null) throw new Java.Lang.IllegalArgumentException("Tab not attached to a TabLayout");
                Parent.SelectTab(this);
            }
        }

        /// <summary>The view of one tab: its custom view, or a label with the tab's text. Clicking selects the tab.</summary>
        public sealed class TabView : LinearLayout
        {
            readonly Tab _tab;
            readonly TextView _label;
            internal TabView(Context context, Tab tab) : base(context)
            {
                _tab = tab;
                Orientation = Orientation.Vertical;
                Clickable = true;
                _label = new TextView(context);
                AddView(_label);
            }
            public Tab Tab => _tab;
            internal void Update()
            {
                _label.Text = _tab.Text;
                var custom = _tab.CustomView;
                for (int i = ChildCount - 1; i >= 0; i--) if (GetChildAt(i) != _label && GetChildAt(i) != custom) RemoveViewAt(i);
                if (custom != null && custom.Parent != this)
                {
                    (custom.Parent as ViewGroup)?.RemoveView(custom);
                    AddView(custom);
                }
                _label.Visibility = custom == null ? ViewStates.Visible : ViewStates.Gone;
            }
            public override bool PerformClick()
            {
                var handled = base.PerformClick();
                _tab.Select();
                return true;
            }
        }

        public interface IOnTabSelectedListener : IJavaObject
        {
            void OnTabSelected(Tab tab);
            void OnTabUnselected(Tab tab);
            void OnTabReselected(Tab tab);
        }

        public class TabSelectedEventArgs : EventArgs
        {
            public TabSelectedEventArgs(Tab tab) { Tab = tab; }
            public Tab Tab { get; }
        }
        public class TabUnselectedEventArgs : EventArgs
        {
            public TabUnselectedEventArgs(Tab tab) { Tab = tab; }
            public Tab Tab { get; }
        }
        public class TabReselectedEventArgs : EventArgs
        {
            public TabReselectedEventArgs(Tab tab) { Tab = tab; }
            public Tab Tab { get; }
        }
    }
}

namespace Google.Android.Material.Snackbar
{
    public abstract class BaseTransientBottomBar : Java.Lang.Object
    {
        public const int LengthIndefinite = -2;
        public const int LengthShort = -1;
        public const int LengthLong = 0;

        protected BaseTransientBottomBar() { }
        protected BaseTransientBottomBar(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public abstract class BaseCallback : Java.Lang.Object
        {
            public const int DismissEventSwipe = 0;
            public const int DismissEventAction = 1;
            public const int DismissEventTimeout = 2;
            public const int DismissEventManual = 3;
            public const int DismissEventConsecutive = 4;
        }
    }

    public sealed class Snackbar : BaseTransientBottomBar
    {
        readonly ViewGroup _parent;
        readonly SnackbarLayout _layout;
        readonly TextView _text;
        readonly Button _action;
        readonly List<Callback> _callbacks = new();
        object _timeoutToken;

        Snackbar(ViewGroup parent, string text, int duration)
        {
            _parent = parent;
            Context = parent.Context;
            _layout = new SnackbarLayout(Context) { Snackbar = this };
            _text = new TextView(Context) { Text = text };
            _action = new Button(Context) { Visibility = ViewStates.Gone };
            _layout.AddView(_text);
            _layout.AddView(_action);
            Duration = duration;
        }

        public Context Context { get; }
        public global::Android.Views.View View => _layout;
        public int Duration { get; set; }
        public bool IsShown => _layout.Parent != null;
        public string Text => _text.Text;

        /// <summary>Finds the coordinator layout above the view, else the content frame, like Android.</summary>
        public static Snackbar Make(global::Android.Views.View view, string text, int duration)
        {
            var parent = FindSuitableParent(view) ?? throw new Java.Lang.IllegalArgumentException("No suitable parent found from the given view. Please provide a valid view.");
            return new Snackbar(parent, text, duration);
        }
        public static Snackbar Make(global::Android.Views.View view, Java.Lang.ICharSequence text, int duration) => Make(view, text?.ToString(), duration);
        public static Snackbar Make(global::Android.Views.View view, int resId, int duration) => Make(view, view?.Context?.GetString(resId), duration);

        static ViewGroup FindSuitableParent(global::Android.Views.View view)
        {
            ViewGroup fallback = null;
            for (var v = view; v != null; v = v.Parent as global::Android.Views.View)
            {
                if (v is global::AndroidX.CoordinatorLayout.Widget.CoordinatorLayout c) return c;
                if (v is FrameLayout f)
                {
                    if (f.Id == global::Android.Resource.Id.Content) return f;
                    fallback = f;
                }
            }
            // When no coordinator or frame is found, a view that is itself a ViewGroup is used as
            // the parent; Material returns only the frame fallback, so Make would throw there.
            return fallback ?? view as ViewGroup;
        }

        public Snackbar SetText(string text) { _text.Text = text; return this; }
        public Snackbar SetDuration(int duration) { Duration = duration; return this; }
        public Snackbar SetAction(string text, Action<global::Android.Views.View> clickHandler)
        {
            _action.Text = text;
            _action.Visibility = string.IsNullOrEmpty(text) || clickHandler == null ? ViewStates.Gone : ViewStates.Visible;
            _action.Click += (s, e) => { clickHandler?.Invoke(_action); DispatchDismiss(BaseCallback.DismissEventAction); };
            return this;
        }
        public Snackbar SetAction(string text, global::Android.Views.View.IOnClickListener listener) => SetAction(text, v => listener?.OnClick(v));
        public Snackbar SetActionTextColor(Color color) { _action.SetTextColor(color); return this; }
        public Snackbar SetTextColor(Color color) { _text.SetTextColor(color); return this; }
        public Snackbar SetBackgroundTint(int color) { _layout.SetBackgroundColor(new Color(color)); return this; }
        public Snackbar AddCallback(Callback callback) { if (callback != null) _callbacks.Add(callback); return this; }
        public Snackbar RemoveCallback(Callback callback) { _callbacks.Remove(callback); return this; }

        /// <summary>
        /// The layout is added at once with no slide-in animation, and OnShown runs right away;
        /// there is no queue of snackbars, so several can be shown together and none is dismissed
        /// with DismissEventConsecutive, unlike Material's manager.
        /// </summary>
        public void Show()
        {
            if (IsShown) return;
            _parent.AddView(_layout);
            foreach (var c in _callbacks.ToArray()) c.OnShown(this);
            if (Duration != LengthIndefinite)
            {
                var token = _timeoutToken = new object();
                // For example, LengthShort waits 1500 ms, LengthLong 2750 ms and a Duration of
                // 4000 waits 4000 ms; the timer fires only when the main looper is pumped.
                var ms = Duration == LengthShort ? 1500 : Duration == LengthLong ? 2750 : Duration;
                global::Android.OS.Handler.Main.PostDelayed(() => { if (ReferenceEquals(token, _timeoutToken)) DispatchDismiss(BaseCallback.DismissEventTimeout); }, ms);
            }
        }

        public void Dismiss() => DispatchDismiss(BaseCallback.DismissEventManual);

        void DispatchDismiss(int @event)
        {
            _timeoutToken = null;
            if (!IsShown) return;
            // Removal is immediate, with no slide-out animation before OnDismissed.
            _parent.RemoveView(_layout);
            foreach (var c in _callbacks.ToArray()) c.OnDismissed(this, @event);
        }

        public class Callback : BaseCallback
        {
            public Callback() { }
            /// <summary>
            /// The handle and transfer are not passed to the base, so this callback is an unbound
            /// object.
            /// </summary>
            protected Callback(IntPtr javaReference, JniHandleOwnership transfer) { }
            public virtual void OnShown(Snackbar sb) { }
            public virtual void OnDismissed(Snackbar transientBottomBar, int @event) { }
        }

        public class SnackbarLayout : LinearLayout
        {
            public SnackbarLayout(Context context) : base(context) { Orientation = Orientation.Horizontal; }
            public SnackbarLayout(Context context, IAttributeSet attrs) : this(context) { }
            internal Snackbar Snackbar { get; set; }
        }
    }
}

namespace Google.Android.Material.BottomNavigation
{
    public class BottomNavigationView : FrameLayout
    {
        public BottomNavigationView(Context context) : base(context) { }
        protected BottomNavigationView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        /// <summary>
        /// Setting this only stores the id; no menu item is selected and no listener runs, unlike
        /// Material's view.
        /// </summary>
        public int SelectedItemId { get; set; }
        public ColorStateList ItemIconTintList { get; set; }
        public ColorStateList ItemTextColor { get; set; }
    }
}

namespace Google.Android.Material.AppBar
{
    public class AppBarLayout : LinearLayout
    {
        public AppBarLayout(Context context) : base(context) { Orientation = Orientation.Vertical; }
        protected AppBarLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        /// <summary>
        /// Only the flag changes; nothing collapses or expands on screen.
        /// </summary>
        public void SetExpanded(bool expanded) => Expanded = expanded;
        public bool Expanded { get; private set; } = true;
    }
}

namespace Google.Android.Material.Card
{
    public class MaterialCardView : global::AndroidX.CardView.Widget.CardView
    {
        public MaterialCardView(Context context) : base(context) { }
        protected MaterialCardView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public int StrokeWidth { get; set; }
        public Color StrokeColor { get; set; }
    }
}

namespace Google.Android.Material.BottomSheet
{
    public class BottomSheetDialog : global::AndroidX.AppCompat.App.AppCompatDialog
    {
        public BottomSheetDialog(Context context) : base(context) { }
        public BottomSheetDialog(Context context, int theme) : base(context, theme) { }
    }

    public class BottomSheetDialogFragment : global::AndroidX.AppCompat.App.AppCompatDialogFragment
    {
        public BottomSheetDialogFragment() { }
        protected BottomSheetDialogFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public override global::Android.App.Dialog OnCreateDialog(global::Android.OS.Bundle savedInstanceState) => new BottomSheetDialog(RequireContext(), Theme);
    }
}
