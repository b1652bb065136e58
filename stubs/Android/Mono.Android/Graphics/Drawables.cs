// Stand-in for Android (Mono.Android: Android.Graphics.Drawables), no Android here: drawables keep
// their settings (colour, stroke, corners, shape, bounds, colour filter, states, layers) so views can
// be inspected; drawing only touches the stand-in Canvas.
using Android.Content.Res;
using Android.Graphics;
using Android.Runtime;
using Android.Views;

namespace Android.Graphics.Drawables
{
    /// <summary>
    /// Drawables here do less than Android's: several settings are only stored and never drawn, as
    /// the comments below note.
    /// </summary>
    public enum ShapeType { Rectangle = 0, Oval = 1, Line = 2, Ring = 3 }

    public abstract class Drawable : Java.Lang.Object
    {
        Rect _bounds = new Rect();
        WeakReference<ICallback> _callback;
        int[] _state = Array.Empty<int>();

        protected Drawable() { }
        protected Drawable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Rect Bounds { get => _bounds; set => SetBounds(value.Left, value.Top, value.Right, value.Bottom); }
        public void SetBounds(int left, int top, int right, int bottom)
        {
            _bounds.Set(left, top, right, bottom);
            OnBoundsChange(_bounds);
        }
        public void SetBounds(Rect bounds) => SetBounds(bounds.Left, bounds.Top, bounds.Right, bounds.Bottom);
        public Rect CopyBounds() => new Rect(_bounds);
        public void CopyBounds(Rect bounds) => bounds.Set(_bounds);
        protected virtual void OnBoundsChange(Rect bounds) { }

        public void SetCallback(ICallback cb) => _callback = cb == null ? null : new WeakReference<ICallback>(cb);
        public ICallback Callback => _callback != null && _callback.TryGetTarget(out var cb) ? cb : null;
        public void InvalidateSelf() => Callback?.InvalidateDrawable(this);
        public void ScheduleSelf(Java.Lang.IRunnable what, long when) => Callback?.ScheduleDrawable(this, what, when);
        public void UnscheduleSelf(Java.Lang.IRunnable what) => Callback?.UnscheduleDrawable(this, what);

        public abstract void Draw(Canvas canvas);
        public virtual Drawable Mutate() => this;

        public virtual int Alpha { get; set; } = 255;
        public void SetAlpha(int alpha) => Alpha = alpha;
        public virtual int Opacity => -3;
        public ColorFilter ColorFilter { get; private set; }
        public virtual void SetColorFilter(ColorFilter colorFilter) { ColorFilter = colorFilter; InvalidateSelf(); }
        public void SetColorFilter(Color color, PorterDuff.Mode mode) => SetColorFilter(new PorterDuffColorFilter(color, mode));
        public void ClearColorFilter() => SetColorFilter(null);
        public ColorStateList TintList { get; private set; }
        public virtual void SetTint(int tintColor) => SetTintList(ColorStateList.ValueOf(new Color(tintColor)));
        public virtual void SetTintList(ColorStateList tint) => TintList = tint;
        public virtual void SetTintMode(PorterDuff.Mode tintMode) { }

        public virtual int IntrinsicWidth => -1;
        public virtual int IntrinsicHeight => -1;
        public virtual int MinimumWidth => Math.Max(0, IntrinsicWidth);
        public virtual int MinimumHeight => Math.Max(0, IntrinsicHeight);

        /// <summary>The drawable resource this was loaded from (Resources.GetDrawable), for printing a screen; null otherwise.</summary>
        internal string ResourceName { get; set; }

        public virtual bool IsStateful => false;
        public int[] GetState() => _state;
        public virtual bool SetState(int[] stateSet)
        {
            _state = stateSet ?? Array.Empty<int>();
            return OnStateChange(_state);
        }
        protected virtual bool OnStateChange(int[] state) => false;
        public virtual Drawable Current => this;
        public bool IsVisible { get; private set; } = true;
        public virtual bool SetVisible(bool visible, bool restart) { var changed = IsVisible != visible; IsVisible = visible; return changed; }

        public interface ICallback : IJavaObject
        {
            void InvalidateDrawable(Drawable who);
            void ScheduleDrawable(Drawable who, Java.Lang.IRunnable what, long when);
            void UnscheduleDrawable(Drawable who, Java.Lang.IRunnable what);
        }
    }

    public class ColorDrawable : Drawable
    {
        public ColorDrawable() { }
        public ColorDrawable(Color color) { Color = color; }
        protected ColorDrawable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public Color Color { get; set; }
        /// <summary>
        /// This fills the whole canvas, unlike Android's ColorDrawable, which fills only its
        /// bounds.
        /// </summary>
        public override void Draw(Canvas canvas) => canvas?.DrawColor(Color);
        public override string ToString() => $"ColorDrawable({Color})";
    }

    public class BitmapDrawable : Drawable
    {
        public BitmapDrawable(Resources res, Bitmap bitmap) { Bitmap = bitmap; }
        public BitmapDrawable(Bitmap bitmap) { Bitmap = bitmap; }
        protected BitmapDrawable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public Bitmap Bitmap { get; }
        public override int IntrinsicWidth => Bitmap?.Width ?? -1;
        public override int IntrinsicHeight => Bitmap?.Height ?? -1;
        /// <summary>
        /// This draws the bitmap at its own size from the bounds' top-left corner, while Android's
        /// BitmapDrawable scales it to fill the bounds.
        /// </summary>
        public override void Draw(Canvas canvas) { if (Bitmap != null) canvas?.DrawBitmap(Bitmap, Bounds.Left, Bounds.Top, null); }
    }

    public class GradientDrawable : Drawable
    {
        public GradientDrawable() { }
        public GradientDrawable(Orientation orientation, int[] colors) { GradientOrientation = orientation; Colors = colors; }
        protected GradientDrawable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public ShapeType Shape { get; private set; } = ShapeType.Rectangle;
        public void SetShape(ShapeType shape) { Shape = shape; InvalidateSelf(); }
        public ColorStateList Color { get; private set; }
        public void SetColor(int argb) { Color = ColorStateList.ValueOf(new Color(argb)); Colors = null; InvalidateSelf(); }
        public void SetColor(Color color) => SetColor(color.ToArgb());
        public void SetColor(ColorStateList colorStateList) { Color = colorStateList; Colors = null; InvalidateSelf(); }
        public int[] Colors { get; private set; }
        public void SetColors(int[] colors) { Colors = colors; InvalidateSelf(); }
        public Orientation GradientOrientation { get; private set; } = Orientation.TopBottom;
        public void SetOrientation(Orientation orientation) => GradientOrientation = orientation;
        public int StrokeWidth { get; private set; } = -1;
        public ColorStateList StrokeColor { get; private set; }
        public void SetStroke(int width, Color color) { StrokeWidth = width; StrokeColor = ColorStateList.ValueOf(color); InvalidateSelf(); }
        public void SetStroke(int width, int color) => SetStroke(width, new Color(color));
        /// <summary>
        /// The dash width and gap are ignored in this stub, while Android draws a dashed stroke.
        /// </summary>
        public void SetStroke(int width, Color color, float dashWidth, float dashGap) => SetStroke(width, color);
        public void SetStroke(int width, ColorStateList colorStateList) { StrokeWidth = width; StrokeColor = colorStateList; InvalidateSelf(); }
        public float CornerRadius { get; private set; }
        public float[] CornerRadii { get; private set; }
        public void SetCornerRadius(float radius) { CornerRadius = radius; CornerRadii = null; InvalidateSelf(); }
        public void SetCornerRadii(float[] radii) { CornerRadii = radii; InvalidateSelf(); }
        public GradientType GradientType { get; private set; }
        public void SetGradientType(GradientType gradient) => GradientType = gradient;
        public float GradientRadius { get; private set; }
        public void SetGradientRadius(float gradientRadius) => GradientRadius = gradientRadius;
        int _width = -1, _height = -1;
        public void SetSize(int width, int height) { _width = width; _height = height; }
        public override int IntrinsicWidth => _width;
        public override int IntrinsicHeight => _height;

        /// <summary>
        /// Only the fill colour is drawn, as an oval or as a rectangle rounded by CornerRadius;
        /// unlike Android, the stroke, the gradient Colors, CornerRadii and the Line and Ring
        /// shapes are not drawn.
        /// </summary>
        public override void Draw(Canvas canvas)
        {
            if (canvas == null) return;
            var r = new RectF(Bounds);
            var paint = new Paint(PaintFlags.AntiAlias) { Color = new Color(Color?.DefaultColor ?? 0) };
            if (Shape == ShapeType.Oval) canvas.DrawOval(r, paint); else canvas.DrawRoundRect(r, CornerRadius, CornerRadius, paint);
        }

        public enum Orientation { TopBottom = 0, TrBl = 1, RightLeft = 2, BrTl = 3, BottomTop = 4, BlTr = 5, LeftRight = 6, TlBr = 7 }
    }

    public enum GradientType { LinearGradient = 0, RadialGradient = 1, SweepGradient = 2 }

    /// <summary>Picks the first state set that matches the current state (Android's order rule).</summary>
    public class StateListDrawable : Drawable
    {
        readonly List<(int[] states, Drawable drawable)> _items = new();
        Drawable _current;
        public StateListDrawable() { }
        protected StateListDrawable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public void AddState(int[] stateSet, Drawable drawable)
        {
            _items.Add((stateSet ?? Array.Empty<int>(), drawable));
            if (_current == null) OnStateChange(GetState());
        }
        public int StateCount => _items.Count;
        public override bool IsStateful => true;
        public override Drawable Current => _current;
        protected override bool OnStateChange(int[] state)
        {
            var match = _items.FirstOrDefault(i => i.states.All(s => s > 0 ? state.Contains(s) : !state.Contains(-s))).drawable;
            var changed = !ReferenceEquals(match, _current);
            _current = match;
            return changed;
        }
        public override void Draw(Canvas canvas) => _current?.Draw(canvas);
    }

    public class LayerDrawable : Drawable
    {
        readonly Drawable[] _layers;
        readonly GravityFlags[] _gravity;
        public LayerDrawable(Drawable[] layers) { _layers = layers ?? Array.Empty<Drawable>(); _gravity = new GravityFlags[_layers.Length]; }
        protected LayerDrawable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { _layers = Array.Empty<Drawable>(); _gravity = Array.Empty<GravityFlags>(); }
        public int NumberOfLayers => _layers.Length;
        public Drawable GetDrawable(int index) => _layers[index];
        public void SetLayerGravity(int index, GravityFlags gravity) => _gravity[index] = gravity;
        public GravityFlags GetLayerGravity(int index) => _gravity[index];
        /// <summary>
        /// This is empty in this stub, while Android moves the layer in by these insets.
        /// </summary>
        public void SetLayerInset(int index, int l, int t, int r, int b) { }
        /// <summary>
        /// Each layer keeps its own bounds and gravity plays no part, while Android sizes every
        /// layer to this drawable's bounds.
        /// </summary>
        public override void Draw(Canvas canvas) { foreach (var l in _layers) l?.Draw(canvas); }
    }

    /// <summary>Frame list; Start/Stop only flip IsRunning (frames are not advanced on a clock).</summary>
    public class AnimationDrawable : Drawable
    {
        readonly List<(Drawable frame, int duration)> _frames = new();
        public AnimationDrawable() { }
        protected AnimationDrawable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public void AddFrame(Drawable frame, int duration) => _frames.Add((frame, duration));
        public int NumberOfFrames => _frames.Count;
        public Drawable GetFrame(int index) => _frames[index].frame;
        public int GetDuration(int index) => _frames[index].duration;
        public bool OneShot { get; set; }
        public bool IsRunning { get; private set; }
        public void Start() => IsRunning = true;
        public void Stop() => IsRunning = false;
        /// <summary>
        /// This always draws the first frame, even while running, while Android draws the current
        /// frame.
        /// </summary>
        public override void Draw(Canvas canvas) { if (_frames.Count > 0) _frames[0].frame?.Draw(canvas); }
    }

    public class InsetDrawable : Drawable
    {
        /// <summary>
        /// The inset is ignored in this stub, while Android shrinks the wrapped drawable's bounds
        /// by it.
        /// </summary>
        public InsetDrawable(Drawable drawable, int inset) { Drawable = drawable; }
        public InsetDrawable(Drawable drawable, int l, int t, int r, int b) { Drawable = drawable; }
        public Drawable Drawable { get; }
        public override void Draw(Canvas canvas) => Drawable?.Draw(canvas);
    }

    public class RippleDrawable : LayerDrawable
    {
        /// <summary>
        /// The mask is dropped and no ripple is ever drawn, unlike Android; only the content is
        /// kept, as the single layer.
        /// </summary>
        public RippleDrawable(ColorStateList color, Drawable content, Drawable mask) : base(content == null ? Array.Empty<Drawable>() : new[] { content }) { RippleColor = color; }
        public ColorStateList RippleColor { get; }
    }
}
