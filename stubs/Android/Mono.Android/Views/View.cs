// Stand-in for Android (Mono.Android: Android.Views.View), no Android here: a plain in-memory view
// that keeps what is set on it (id, visibility, padding, layout params, background, alpha, enabled,
// click handlers, tag) so a screen can be inspected and printed (see ViewTreePrinter). Nothing is
// drawn; measuring/layout only happen when Measure/Layout are called.
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

    public enum OverScrollMode { Always = 0, IfContentScrolls = 1, Never = 2 }

    public enum ScrollbarStyles { InsideOverlay = 0, InsideInset = 16777216, OutsideOverlay = 33554432, OutsideInset = 50331648 }

    public enum LayerType { None = 0, Software = 1, Hardware = 2 }

    public enum MeasureSpecMode { Unspecified = 0, Exactly = 1073741824, AtMost = -2147483648 }

    public enum DescendantFocusability { BeforeDescendants = 131072, AfterDescendants = 262144, BlockDescendants = 393216 }

    [Flags]
    public enum GravityFlags
    {
        NoGravity = 0, Top = 48, Bottom = 80, Left = 3, Right = 5, Start = 8388611, End = 8388613,
        CenterVertical = 16, CenterHorizontal = 1, Center = 17, FillVertical = 112, FillHorizontal = 7, Fill = 119,
        CenterY = 16, CenterX = 1,
    }

    public interface IViewParent
    {
        IViewParent Parent { get; }
        void RequestLayout();
    }

    public class View : Java.Lang.Object, Drawable.ICallback, IViewParent
    {
        /// <summary>
        /// Generated ids start just above this value and only increase. Android's generator starts
        /// at 1 and wraps before the build-time id range.
        /// </summary>
        static int _nextGeneratedId = 0x00FF0000;

        ViewStates _visibility = ViewStates.Visible;
        ViewGroup.LayoutParams _layoutParams;
        Drawable _background;
        bool _enabled = true;
        bool _attached;
        int _left, _top, _right, _bottom;
        int _measuredWidth, _measuredHeight;
        ViewTreeObserver _observer;
        readonly List<IOnLayoutChangeListener> _layoutChangeListeners = new();
        IOnClickListener _clickListener;
        IOnTouchListener _touchListener;
        IOnFocusChangeListener _focusListener;

        public View(Context context) { Context = context; }
        public View(Context context, IAttributeSet attrs) : this(context) { }
        public View(Context context, IAttributeSet attrs, int defStyleAttr) : this(context) { }
        protected View(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Context Context { get; private set; }
        public virtual int Id { get; set; } = -1;
        public virtual Java.Lang.Object Tag { get; set; }
        public virtual string ContentDescription { get; set; }

        public static int GenerateViewId() => Interlocked.Increment(ref _nextGeneratedId);

        // --- state -------------------------------------------------------------------------------
        public virtual ViewStates Visibility
        {
            get => _visibility;
            set
            {
                if (_visibility == value) return;
                _visibility = value;
                OnVisibilityChanged(this, value);
            }
        }

        public virtual bool Enabled { get => _enabled; set => _enabled = value; }
        public virtual bool Clickable { get; set; }
        public bool LongClickable { get; set; }
        public virtual bool Focusable { get; set; }
        public bool FocusableInTouchMode { get; set; }
        public virtual bool Selected { get; set; }
        public virtual bool Activated { get; set; }
        public virtual float Alpha { get; set; } = 1f;
        public virtual float Rotation { get; set; }
        public virtual float TranslationX { get; set; }
        public virtual float TranslationY { get; set; }
        public virtual float TranslationZ { get; set; }
        public virtual float Elevation { get; set; }
        public virtual float ScaleX { get; set; } = 1f;
        public virtual float ScaleY { get; set; } = 1f;
        public virtual float PivotX { get; set; }
        public virtual float PivotY { get; set; }
        public virtual float X { get => _left + TranslationX; set => TranslationX = value - _left; }
        public virtual float Y { get => _top + TranslationY; set => TranslationY = value - _top; }
        public float GetX() => X;
        public float GetY() => Y;
        public void SetX(float x) => X = x;
        public void SetY(float y) => Y = y;
        public virtual OverScrollMode OverScrollMode { get; set; }
        public virtual ScrollbarStyles ScrollBarStyle { get; set; }
        public virtual bool VerticalScrollBarEnabled { get; set; } = true;
        public virtual bool HorizontalScrollBarEnabled { get; set; } = true;
        public bool ClipToOutline { get; set; }
        public virtual ViewOutlineProvider OutlineProvider { get; set; }
        public bool HapticFeedbackEnabled { get; set; } = true;
        public int ScrollX { get; set; }
        public int ScrollY { get; set; }
        public virtual void ScrollTo(int x, int y) { ScrollX = x; ScrollY = y; }
        public virtual void ScrollBy(int x, int y) { ScrollX += x; ScrollY += y; }
        public Color OutlineAmbientShadowColor { get; private set; }
        public Color OutlineSpotShadowColor { get; private set; }
        public void SetOutlineAmbientShadowColor(int color) => OutlineAmbientShadowColor = new Color(color);
        public void SetOutlineSpotShadowColor(int color) => OutlineSpotShadowColor = new Color(color);
        public LayerType LayerType { get; private set; }
        public virtual void SetLayerType(LayerType layerType, Paint paint) => LayerType = layerType;
        public virtual bool HasFocus => IsFocused;
        public virtual bool IsFocused { get; private set; }
        public bool IsShown
        {
            get
            {
                // Only visibility up the parent chain is checked. Android also requires the view
                // to be attached to a window, so a detached visible view reads true here but false
                // there.
                for (View v = this; v != null; v = v.Parent as View)
                    if (v.Visibility != ViewStates.Visible) return false;
                return true;
            }
        }

        // --- background ----------------------------------------------------------------------------
        public virtual Drawable Background
        {
            get => _background;
            set
            {
                _background?.SetCallback(null);
                _background = value;
                _background?.SetCallback(this);
                Invalidate();
            }
        }
        public void SetBackground(Drawable background) => Background = background;
        public void SetBackgroundDrawable(Drawable background) => Background = background;
        public virtual void SetBackgroundColor(Color color) => Background = new ColorDrawable(color);
        public virtual void SetBackgroundResource(int resid) => Background = Context?.Resources?.GetDrawable(resid);
        public Android.Content.Res.ColorStateList BackgroundTintList { get; set; }

        // --- padding / size -------------------------------------------------------------------------
        public int PaddingLeft { get; private set; }
        public int PaddingTop { get; private set; }
        public int PaddingRight { get; private set; }
        public int PaddingBottom { get; private set; }
        /// <summary>
        /// Start and end always map to left and right; layout direction (right-to-left) is ignored
        /// here.
        /// </summary>
        public int PaddingStart => PaddingLeft;
        public int PaddingEnd => PaddingRight;
        public virtual void SetPadding(int left, int top, int right, int bottom)
        {
            PaddingLeft = left; PaddingTop = top; PaddingRight = right; PaddingBottom = bottom;
        }
        public virtual void SetPaddingRelative(int start, int top, int end, int bottom) => SetPadding(start, top, end, bottom);

        public int MinimumWidth { get; private set; }
        public int MinimumHeight { get; private set; }
        public virtual void SetMinimumWidth(int minWidth) => MinimumWidth = minWidth;
        public virtual void SetMinimumHeight(int minHeight) => MinimumHeight = minHeight;
        protected virtual int SuggestedMinimumWidth => Math.Max(MinimumWidth, _background?.MinimumWidth ?? 0);
        protected virtual int SuggestedMinimumHeight => Math.Max(MinimumHeight, _background?.MinimumHeight ?? 0);

        public virtual ViewGroup.LayoutParams LayoutParameters
        {
            get => _layoutParams;
            set { _layoutParams = value; RequestLayout(); }
        }

        /// <summary>Laid-out width; before any layout pass a fixed size from the layout params.</summary>
        public int Width => _right - _left != 0 ? _right - _left : (_layoutParams?.Width > 0 ? _layoutParams.Width : 0);
        public int Height => _bottom - _top != 0 ? _bottom - _top : (_layoutParams?.Height > 0 ? _layoutParams.Height : 0);
        public int Left => _left;
        public int Top => _top;
        public int Right => _right;
        public int Bottom => _bottom;
        public int MeasuredWidth => _measuredWidth;
        public int MeasuredHeight => _measuredHeight;
        public int MeasuredState => 0;

        /// <summary>
        /// Calls OnMeasure directly, without Android's measure cache. An override that skips
        /// SetMeasuredDimension keeps the old size here instead of throwing IllegalStateException.
        /// </summary>
        public void Measure(int widthMeasureSpec, int heightMeasureSpec) => OnMeasure(widthMeasureSpec, heightMeasureSpec);

        protected virtual void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            SetMeasuredDimension(GetDefaultSize(SuggestedMinimumWidth, widthMeasureSpec),
                GetDefaultSize(SuggestedMinimumHeight, heightMeasureSpec));
        }

        protected void SetMeasuredDimension(int measuredWidth, int measuredHeight)
        {
            _measuredWidth = measuredWidth;
            _measuredHeight = measuredHeight;
        }

        public static int GetDefaultSize(int size, int measureSpec)
        {
            var mode = MeasureSpec.GetMode(measureSpec);
            return mode == MeasureSpecMode.Unspecified ? size : MeasureSpec.GetSize(measureSpec);
        }

        public static int ResolveSize(int size, int measureSpec)
        {
            var mode = MeasureSpec.GetMode(measureSpec);
            var specSize = MeasureSpec.GetSize(measureSpec);
            // AtMost takes the smaller size but never sets Android's too-small state bit,
            // consistent with MeasuredState, which is always zero.
            return mode switch
            {
                MeasureSpecMode.Exactly => specSize,
                MeasureSpecMode.AtMost => Math.Min(size, specSize),
                _ => size,
            };
        }

        public void Layout(int l, int t, int r, int b)
        {
            int oldW = _right - _left, oldH = _bottom - _top;
            int oldL = _left, oldT = _top, oldR = _right, oldB = _bottom;
            bool changed = l != _left || t != _top || r != _right || b != _bottom;
            _left = l; _top = t; _right = r; _bottom = b;
            if (changed && (oldW != r - l || oldH != b - t))
                OnSizeChanged(r - l, b - t, oldW, oldH);
            OnLayout(changed, l, t, r, b);
            if (changed)
                foreach (var listener in _layoutChangeListeners.ToArray())
                    listener.OnLayoutChange(this, l, t, r, b, oldL, oldT, oldR, oldB);
            // Every view has its own observer and raises global layout after each Layout call. On
            // Android one observer is shared by the attached tree and fires once per traversal.
            _observer?.DispatchGlobalLayout();
        }

        protected virtual void OnLayout(bool changed, int left, int top, int right, int bottom) { }
        protected virtual void OnSizeChanged(int w, int h, int oldw, int oldh) { }

        /// <summary>
        /// Requesting layout schedules nothing: sizes and positions change only when a caller runs
        /// Measure and Layout itself.
        /// </summary>
        public virtual void RequestLayout() { }
        public virtual void Invalidate() { }
        public void PostInvalidate() => Invalidate();
        public void ForceLayout() { }

        public void AddOnLayoutChangeListener(IOnLayoutChangeListener listener) { if (listener != null) _layoutChangeListeners.Add(listener); }
        public void RemoveOnLayoutChangeListener(IOnLayoutChangeListener listener) => _layoutChangeListeners.Remove(listener);

        // --- drawing (only when someone calls Draw with a canvas) ----------------------------------
        public virtual void Draw(Canvas canvas)
        {
            _background?.Draw(canvas);
            OnDraw(canvas);
            DispatchDraw(canvas);
        }
        protected virtual void OnDraw(Canvas canvas) { }
        protected virtual void DispatchDraw(Canvas canvas) { }

        public virtual void InvalidateDrawable(Drawable drawable) => Invalidate();
        public virtual void ScheduleDrawable(Drawable who, Java.Lang.IRunnable what, long when) =>
            Handler.Main.PostAtTime(what, when);
        public virtual void UnscheduleDrawable(Drawable who, Java.Lang.IRunnable what) => Handler.Main.RemoveCallbacks(what);

        // --- hierarchy / window ---------------------------------------------------------------------
        public IViewParent Parent { get; internal set; }
        IViewParent IViewParent.Parent => Parent;
        public View RootView
        {
            get
            {
                var v = this;
                while (v.Parent is View p) v = p;
                return v;
            }
        }

        public bool IsAttachedToWindow => _attached;
        internal virtual void DispatchAttached(bool attached)
        {
            if (_attached == attached) return;
            _attached = attached;
            if (attached) OnAttachedToWindow(); else OnDetachedFromWindow();
        }
        protected virtual void OnAttachedToWindow() { }
        protected virtual void OnDetachedFromWindow() { }
        protected virtual void OnVisibilityChanged(View changedView, ViewStates visibility) { }

        /// <summary>
        /// Every attached view returns the same static Binder, whereas Android gives each window
        /// its own token.
        /// </summary>
        public IBinder WindowToken => _attached ? WindowTokenHolder : null;
        static readonly IBinder WindowTokenHolder = new Binder();

        public ViewTreeObserver ViewTreeObserver => _observer ??= new ViewTreeObserver();

        public virtual T FindViewById<T>(int id) where T : View => FindViewTraversal(id) as T;
        public View FindViewById(int id) => FindViewTraversal(id);
        internal virtual View FindViewTraversal(int id) => Id == id ? this : null;

        public void GetLocationOnScreen(int[] location)
        {
            int x = 0, y = 0;
            // Sums X and Y of the view and each ancestor minus their scroll, including the view's
            // own scroll, which Android leaves out. No window offset is added, so in-window and
            // on-screen positions agree.
            for (View v = this; v != null; v = v.Parent as View) { x += (int)v.X - v.ScrollX; y += (int)v.Y - v.ScrollY; }
            if (location != null && location.Length >= 2) { location[0] = x; location[1] = y; }
        }
        public void GetLocationInWindow(int[] location) => GetLocationOnScreen(location);

        public void GetWindowVisibleDisplayFrame(Rect outRect)
        {
            var dm = (Context?.Resources ?? Android.Content.Res.Resources.System).DisplayMetrics;
            // Always the whole display; Android leaves out the status bar, navigation bar and soft
            // keyboard.
            outRect?.Set(0, 0, dm.WidthPixels, dm.HeightPixels);
        }

        public void GetDrawingRect(Rect outRect) => outRect?.Set(ScrollX, ScrollY, ScrollX + Width, ScrollY + Height);

        // --- focus ----------------------------------------------------------------------------------
        public bool RequestFocus()
        {
            // EditText counts as focusable even when the flags are off, and neither visibility nor
            // Enabled is checked. Android refuses focus to hidden or disabled views.
            if (!Focusable && !FocusableInTouchMode && this is not Android.Widget.EditText) return false;
            if (IsFocused) return true;
            (RootView as ViewGroup)?.ClearFocusInTree();
            IsFocused = true;
            _focusListener?.OnFocusChange(this, true);
            FocusChange?.Invoke(this, new FocusChangeEventArgs(true));
            return true;
        }
        public virtual void ClearFocus()
        {
            if (!IsFocused) return;
            IsFocused = false;
            _focusListener?.OnFocusChange(this, false);
            FocusChange?.Invoke(this, new FocusChangeEventArgs(false));
        }
        public virtual View FindFocus() => IsFocused ? this : null;
        public event EventHandler<FocusChangeEventArgs> FocusChange;
        public void SetOnFocusChangeListener(IOnFocusChangeListener l) => _focusListener = l;
        public IOnFocusChangeListener OnFocusChangeListener { get => _focusListener; set => _focusListener = value; }

        // --- clicks and touches ---------------------------------------------------------------------
        EventHandler _click;
        public event EventHandler Click
        {
            add { _click += value; Clickable = true; }
            remove { _click -= value; }
        }
        public event EventHandler<LongClickEventArgs> LongClick;
        public event EventHandler<TouchEventArgs> Touch;

        public virtual void SetOnClickListener(IOnClickListener l)
        {
            _clickListener = l;
            if (l != null) Clickable = true;
        }
        public void SetOnTouchListener(IOnTouchListener l) => _touchListener = l;

        public bool HasOnClickListeners => _click != null || _clickListener != null;

        /// <summary>Raises the click (event handlers and the click listener); true when somebody handled it.</summary>
        public virtual bool PerformClick()
        {
            var handled = false;
            if (_clickListener != null) { _clickListener.OnClick(this); handled = true; }
            if (_click != null) { _click(this, EventArgs.Empty); handled = true; }
            return handled;
        }
        public bool CallOnClick() => PerformClick();

        public virtual bool PerformLongClick()
        {
            if (LongClick == null) return false;
            var args = new LongClickEventArgs(true);
            LongClick(this, args);
            return args.Handled;
        }

        public virtual bool DispatchTouchEvent(MotionEvent e)
        {
            if (_touchListener != null && _touchListener.OnTouch(this, e)) return true;
            if (Touch != null)
            {
                var args = new TouchEventArgs(true, e);
                Touch(this, args);
                if (args.Handled) return true;
            }
            return OnTouchEvent(e);
        }
        public virtual bool OnTouchEvent(MotionEvent e)
        {
            if (!Enabled) return Clickable;
            // A lone Up event is enough to click here. Android clicks only after a press that
            // began with a Down inside the view.
            if (e != null && e.Action == MotionEventActions.Up && Clickable) { PerformClick(); return true; }
            return Clickable;
        }

        public bool PerformHapticFeedback(FeedbackConstants feedbackConstant) => true;

        // --- posting --------------------------------------------------------------------------------
        public bool Post(Action action) => Handler.Main.Post(action);
        public bool Post(Java.Lang.IRunnable action) => Handler.Main.Post(action);
        public bool PostDelayed(Action action, long delayMillis) => Handler.Main.PostDelayed(action, delayMillis);
        public bool PostDelayed(Java.Lang.IRunnable action, long delayMillis) => Handler.Main.PostDelayed(action, delayMillis);
        public bool RemoveCallbacks(Java.Lang.IRunnable action) { Handler.Main.RemoveCallbacks(action); return true; }

        public ViewPropertyAnimator Animate() => new ViewPropertyAnimator(this);
        public void ClearAnimation() { }

        public void BringToFront() => (Parent as ViewGroup)?.MoveChildToFront(this);

        public override string ToString() => $"{GetType().Name}{(Id > 0 ? "#" + Android.Content.Res.ResourceRegistry.NameOf(Id) : "")}";

        /// <summary>The view and its children as an indented tree (type, id name, text, visibility).</summary>
        public string DumpTree() => ViewTreePrinter.Print(this);

        // --- nested types ----------------------------------------------------------------------------
        public interface IOnClickListener : IJavaObject { void OnClick(View v); }
        public interface IOnLongClickListener : IJavaObject { bool OnLongClick(View v); }
        public interface IOnTouchListener : IJavaObject { bool OnTouch(View v, MotionEvent e); }
        public interface IOnFocusChangeListener : IJavaObject { void OnFocusChange(View v, bool hasFocus); }
        public interface IOnLayoutChangeListener : IJavaObject
        {
            void OnLayoutChange(View v, int left, int top, int right, int bottom, int oldLeft, int oldTop, int oldRight, int oldBottom);
        }

        public class LongClickEventArgs : EventArgs
        {
            public LongClickEventArgs(bool handled) { Handled = handled; }
            public bool Handled { get; set; }
        }
        public class TouchEventArgs : EventArgs
        {
            public TouchEventArgs(bool handled, MotionEvent e) { Handled = handled; Event = e; }
            public bool Handled { get; set; }
            public MotionEvent Event { get; }
        }
        public class FocusChangeEventArgs : EventArgs
        {
            public FocusChangeEventArgs(bool hasFocus) { HasFocus = hasFocus; }
            public bool HasFocus { get; }
        }

        public static class MeasureSpec
        {
            const int ModeMask = unchecked((int)0xC0000000);
            public static int MakeMeasureSpec(int size, MeasureSpecMode mode) => (size & ~ModeMask) | ((int)mode & ModeMask);
            public static MeasureSpecMode GetMode(int measureSpec) => (MeasureSpecMode)(measureSpec & ModeMask);
            public static int GetSize(int measureSpec) => measureSpec & ~ModeMask;
        }
    }

    public enum FeedbackConstants { LongPress = 0, VirtualKey = 1, KeyboardTap = 3, ContextClick = 6 }

    public class ViewOutlineProvider : Java.Lang.Object
    {
        public static ViewOutlineProvider Background { get; } = new ViewOutlineProvider();
        public static ViewOutlineProvider Bounds { get; } = new ViewOutlineProvider();
        public ViewOutlineProvider() { }
        protected ViewOutlineProvider(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        /// <summary>
        /// Does nothing, even for the Background and Bounds presets, which on Android fill the
        /// outline from the background or the view bounds.
        /// </summary>
        public virtual void GetOutline(View view, Outline outline) { }
    }

    /// <summary>Global-layout listeners; raised whenever a view under it is laid out.</summary>
    public sealed class ViewTreeObserver : Java.Lang.Object
    {
        readonly List<IOnGlobalLayoutListener> _listeners = new();
        public bool IsAlive => true;
        public void AddOnGlobalLayoutListener(IOnGlobalLayoutListener listener) { if (listener != null) _listeners.Add(listener); }
        public void RemoveOnGlobalLayoutListener(IOnGlobalLayoutListener listener) => _listeners.Remove(listener);
        public void RemoveGlobalOnLayoutListener(IOnGlobalLayoutListener listener) => _listeners.Remove(listener);
        public event EventHandler GlobalLayout;
        public void DispatchOnGlobalLayout() => DispatchGlobalLayout();
        internal void DispatchGlobalLayout()
        {
            foreach (var l in _listeners.ToArray()) l.OnGlobalLayout();
            GlobalLayout?.Invoke(this, EventArgs.Empty);
        }
        public interface IOnGlobalLayoutListener : IJavaObject { void OnGlobalLayout(); }
    }

    /// <summary>Sets the target values on the view at once and runs the end action on the main looper.</summary>
    public class ViewPropertyAnimator : Java.Lang.Object
    {
        readonly View _view;
        Action _endAction;
        Action _startAction;
        /// <summary>
        /// The constructor already posts Run, so end actions added in the same chain fire on the
        /// next main-looper pass. Every property setter below changes the view at once instead of
        /// animating over time.
        /// </summary>
        internal ViewPropertyAnimator(View view) { _view = view; Handler.Main.Post(Run); }
        void Run() { _startAction?.Invoke(); _endAction?.Invoke(); _startAction = _endAction = null; }
        public ViewPropertyAnimator Alpha(float value) { _view.Alpha = value; return this; }
        public ViewPropertyAnimator TranslationX(float value) { _view.TranslationX = value; return this; }
        public ViewPropertyAnimator TranslationY(float value) { _view.TranslationY = value; return this; }
        public ViewPropertyAnimator Rotation(float value) { _view.Rotation = value; return this; }
        public ViewPropertyAnimator ScaleX(float value) { _view.ScaleX = value; return this; }
        public ViewPropertyAnimator ScaleY(float value) { _view.ScaleY = value; return this; }
        public ViewPropertyAnimator X(float value) { _view.X = value; return this; }
        public ViewPropertyAnimator Y(float value) { _view.Y = value; return this; }
        /// <summary>
        /// Duration, start delay, interpolator and listener are all ignored, and the listener is
        /// never called.
        /// </summary>
        public ViewPropertyAnimator SetDuration(long duration) => this;
        public ViewPropertyAnimator SetStartDelay(long delay) => this;
        public ViewPropertyAnimator SetInterpolator(Android.Animation.ITimeInterpolator interpolator) => this;
        public ViewPropertyAnimator SetListener(Android.Animation.Animator.IAnimatorListener listener) => this;
        public ViewPropertyAnimator WithEndAction(Java.Lang.IRunnable runnable) { _endAction += () => runnable?.Run(); return this; }
        public ViewPropertyAnimator WithEndAction(Action action) { _endAction += action; return this; }
        public ViewPropertyAnimator WithStartAction(Java.Lang.IRunnable runnable) { _startAction += () => runnable?.Run(); return this; }
        public void Start() => Run();
        public void Cancel() { _startAction = _endAction = null; }
    }

    public enum MotionEventActions { Down = 0, Up = 1, Move = 2, Cancel = 3, Outside = 4, Mask = 255 }

    public sealed class MotionEvent : Java.Lang.Object
    {
        MotionEvent() { }
        public MotionEventActions Action { get; private set; }
        public MotionEventActions ActionMasked => Action & MotionEventActions.Mask;
        public float RawX { get; private set; }
        public float RawY { get; private set; }
        /// <summary>
        /// X and GetX equal RawX here, while on Android they are relative to the view and RawX is
        /// in screen coordinates. Obtain also drops both times and the meta state.
        /// </summary>
        public float GetX() => RawX;
        public float GetY() => RawY;
        public float X => RawX;
        public float Y => RawY;
        public static MotionEvent Obtain(long downTime, long eventTime, MotionEventActions action, float x, float y, int metaState) =>
            new MotionEvent { Action = action, RawX = x, RawY = y };
        public void Recycle() { }
    }

    public enum Keycode { Back = 4, Enter = 66, Del = 67 }

    public class KeyEvent : Java.Lang.Object
    {
        public KeyEvent(KeyEventActions action, Keycode code) { Action = action; KeyCode = code; }
        public KeyEventActions Action { get; }
        public Keycode KeyCode { get; }
    }
    public enum KeyEventActions { Down = 0, Up = 1 }

    public class LayoutInflater : Java.Lang.Object
    {
        LayoutInflater(Context context) { Context = context; }
        public Context Context { get; }
        public static LayoutInflater From(Context context) => new LayoutInflater(context);
    }

    [Flags]
    public enum WindowManagerFlags
    {
        None = 0, KeepScreenOn = 128, Fullscreen = 1024, Secure = 8192, TranslucentStatus = 67108864,
        TranslucentNavigation = 134217728, LayoutNoLimits = 512, DrawsSystemBarBackgrounds = -2147483648,
    }

    [Flags]
    public enum SoftInput { AdjustUnspecified = 0, AdjustResize = 16, AdjustPan = 32, AdjustNothing = 48, StateHidden = 2, StateAlwaysHidden = 3 }

    [Flags]
    public enum SystemUiFlags { Visible = 0, LowProfile = 1, HideNavigation = 2, Fullscreen = 4, LayoutStable = 256, LayoutFullscreen = 1024, LightStatusBar = 8192 }

    /// <summary>An activity's or dialog's window: flags, status-bar colour and the decor view that holds the content.</summary>
    public class Window : Java.Lang.Object
    {
        internal Window(Context context)
        {
            Context = context;
            // The decor view itself carries the content id, so content goes directly into it. On
            // Android the content frame with that id sits inside the decor view.
            DecorView = new Android.Widget.FrameLayout(context) { Id = Android.Resource.Id.Content };
        }
        public Context Context { get; }
        public View DecorView { get; }
        public WindowManagerFlags Flags { get; private set; }
        public WindowManagerLayoutParams Attributes { get; set; } = new WindowManagerLayoutParams();
        public Color StatusBarColor { get; private set; }
        public Color NavigationBarColor { get; private set; }
        public SoftInput SoftInputMode { get; private set; }
        public void SetFlags(WindowManagerFlags flags, WindowManagerFlags mask) => Flags = (Flags & ~mask) | (flags & mask);
        public void AddFlags(WindowManagerFlags flags) => Flags |= flags;
        public void ClearFlags(WindowManagerFlags flags) => Flags &= ~flags;
        public void SetStatusBarColor(Color color) => StatusBarColor = color;
        public void SetNavigationBarColor(Color color) => NavigationBarColor = color;
        public void SetSoftInputMode(SoftInput mode) => SoftInputMode = mode;
        public void SetBackgroundDrawable(Drawable drawable) => DecorView.Background = drawable;
        public void SetLayout(int width, int height) { Attributes.Width = width; Attributes.Height = height; }
        public void SetGravity(GravityFlags gravity) => Attributes.Gravity = gravity;
        public View CurrentFocus => DecorView.FindFocus();
        public T FindViewById<T>(int id) where T : View => DecorView.FindViewById<T>(id);
    }

    public class WindowManagerLayoutParams : ViewGroup.LayoutParams
    {
        public WindowManagerLayoutParams() : base(MatchParent, MatchParent) { }
        public GravityFlags Gravity { get; set; }
        public float DimAmount { get; set; }
        public int WindowAnimations { get; set; }
    }

    public interface IWindowManager : IJavaObject { Display DefaultDisplay { get; } }

    /// <summary>The window service: the one display.</summary>
    sealed class WindowManagerImpl : Java.Lang.Object, IWindowManager
    {
        internal static WindowManagerImpl Instance { get; } = new WindowManagerImpl();
        public Display DefaultDisplay { get; } = new Display();
    }

    public class Display : Java.Lang.Object
    {
        internal Display() { }
        public int DisplayId => 0;
        public DisplayCutout Cutout => null;
        public void GetMetrics(DisplayMetrics outMetrics)
        {
            var dm = Android.Content.Res.Resources.System.DisplayMetrics;
            // Only width, height and density are copied; scaled density, densityDpi and the dpi
            // fields keep whatever the caller's object held. Android fills them all.
            outMetrics.WidthPixels = dm.WidthPixels; outMetrics.HeightPixels = dm.HeightPixels; outMetrics.Density = dm.Density;
        }
        public void GetSize(Point outSize)
        {
            var dm = Android.Content.Res.Resources.System.DisplayMetrics;
            outSize.X = dm.WidthPixels; outSize.Y = dm.HeightPixels;
        }
    }

    public sealed class DisplayCutout : Java.Lang.Object
    {
        public int SafeInsetTop => 0;
        public int SafeInsetBottom => 0;
        public int SafeInsetLeft => 0;
        public int SafeInsetRight => 0;
    }

    public interface IMenu : IJavaObject { }
    public interface IMenuItem : IJavaObject { int ItemId { get; } }
}
