/*
 * Draws its children, then paints a mask drawable over them through an optional PorterDuff
 * transfer mode. The drawable is rendered into a bitmap the size of the measured view. That bitmap
 * is rebuilt when the mask is set, on the first global layout, on each size change, and on every
 * frame an animated mask invalidates. DispatchDraw composites the bitmap last, and the view
 * answers the drawable's scheduling callbacks through its own Handler.
 */
namespace Teltarex.WhiteLabel.Android.Base.UI.Elements
{
    using global::Android.Content;
    using global::Android.Graphics;
    using global::Android.Graphics.Drawables;
    using global::Android.OS;
    using global::Android.Runtime;
    using global::Android.Views;
    using global::Android.Widget;

    public class AppMaskView : FrameLayout, ViewTreeObserver.IOnGlobalLayoutListener
    {
        public bool AntiAlias { get; set; } = true;

        /// <summary>
        /// Created on the constructing thread, so mask animation frames run on that thread's
        /// looper.
        /// </summary>
        private Handler _handler;
        private Drawable _drawableMask;
        /// <summary>
        /// Bitmap copy of the mask at the current measured size; it stays null until the view has
        /// both a non-zero size and a mask.
        /// </summary>
        private Bitmap _finalMask;
        private Paint _paint;

        private PorterDuffXfermode _porterDuffXferMode;
        private ViewTreeObserver _viewTreeObserver;

        public AppMaskView(Context context) : base(context)
        {
            Initialize(context);
        }

        private void Initialize(Context context)
        {
            _handler = new Handler();
            // A software layer gives the view its own offscreen buffer, so the transfer mode mixes
            // the mask with this view's children rather than with what lies behind it.
            SetLayerType(LayerType.Software, null);
            _paint = CreatePaint(AntiAlias);

            RegisterMeasure();
        }

        /// <summary>
        /// Before the first layout the measured size is 0 and no bitmap is made; OnGlobalLayout or
        /// OnSizeChanged builds it later.
        /// </summary>
        public void SetMask(Drawable drawable)
        {
            InitMask(drawable);
            SwapBitmapMask(MakeBitmapMask(_drawableMask));
            Invalidate();
        }

        /// <summary>
        /// The mode is only stored here and takes effect at the next DispatchDraw; null means plain
        /// source-over drawing.
        /// </summary>
        public void SetPorterDuffXferMode(PorterDuff.Mode mode)
        {
            _porterDuffXferMode = new PorterDuffXfermode(mode);
        }

        public Drawable GetDrawableMask()
        {
            return _drawableMask;
        }

        private Paint CreatePaint(bool antiAliasing)
        {
            var paint = new Paint(PaintFlags.AntiAlias);
            paint.AntiAlias = antiAliasing;
            paint.SetXfermode(_porterDuffXferMode);
            return paint;
        }

        private void InitMode(PorterDuffXfermode mode)
        {
            _porterDuffXferMode = mode;
        }

        private void RegisterMeasure()
        {
            _viewTreeObserver = ViewTreeObserver;
            if (_viewTreeObserver != null &&
                _viewTreeObserver.IsAlive)
            {
                _viewTreeObserver.AddOnGlobalLayoutListener(this);
            }
        }

        private void InitMask(Drawable mask)
        {
            if (mask != null)
            {
                _drawableMask = mask;
                // An animated mask calls back into this view, which routes its frame changes to
                // InvalidateDrawable and ScheduleDrawable.
                if (_drawableMask is AnimationDrawable)
                {
                    _drawableMask.SetCallback(this);
                }
            }
        }

        private void SwapBitmapMask(Bitmap newMask)
        {
            // A null result, for example from a 0x0 view, keeps the current mask instead of
            // clearing it.
            if (newMask == null)
            {
                return;
            }
            if ((_finalMask != null) && (!_finalMask.IsRecycled))
            {
                _finalMask.Recycle();
            }
            _finalMask = newMask;
        }

        /// <summary>
        /// Runs once: the listener removes itself, using the current observer if the stored one is
        /// no longer alive, and then renders the mask at the first measured size.
        /// </summary>
        public void OnGlobalLayout()
        {
            var observer = _viewTreeObserver;
            if (!observer.IsAlive)
            {
                observer = ViewTreeObserver;
            }
            observer?.RemoveOnGlobalLayoutListener(this);
            SwapBitmapMask(MakeBitmapMask(_drawableMask));
        }

        private Bitmap MakeBitmapMask(Drawable drawable)
        {
            if (drawable != null)
            {
                if (MeasuredWidth > 0 && MeasuredHeight > 0)
                {
                    var bitmap = Bitmap.CreateBitmap(MeasuredWidth, MeasuredHeight, Bitmap.Config.Argb8888);
                    var canvas = new Canvas(bitmap);
                    drawable.SetBounds(0, 0, MeasuredWidth, MeasuredHeight);
                    drawable.Draw(canvas);
                    return bitmap;
                }
                return null;
            }
            return null;
        }

        private void SetSize(int width, int height)
        {
            if (width > 0 && height > 0 && _drawableMask != null)
            {
                SwapBitmapMask(MakeBitmapMask(_drawableMask));
            }
        }

        /// <summary>
        /// Children are drawn first so the mask is composited over them, and the mode is cleared
        /// afterwards so the paint returns to default drawing.
        /// </summary>
        protected override void DispatchDraw(Canvas canvas)
        {
            base.DispatchDraw(canvas);
            if (_finalMask != null && _paint != null)
            {
                _paint.SetXfermode(_porterDuffXferMode);
                canvas.DrawBitmap(_finalMask, 0, 0, _paint);
                _paint.SetXfermode(null);
            }

        }

        protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
            base.OnSizeChanged(w, h, oldw, oldh);
            SetSize(w, h);
        }

        public override void InvalidateDrawable(Drawable drawable)
        {
            if (drawable == null)
            {
                return;
            }

            InitMask(drawable);
            SwapBitmapMask(MakeBitmapMask(drawable));
            Invalidate();
        }

        public override void ScheduleDrawable(Drawable who, Java.Lang.IRunnable what, long when)
        {
            if ((who != null) && (what != null))
            {
                // `when` is an uptime value, which is what PostAtTime takes, so each frame runs at
                // its planned moment.
                _handler.PostAtTime(what, when);
            }
        }

        public override void UnscheduleDrawable(Drawable who, Java.Lang.IRunnable what)
        {
            if ((who != null) && (what != null))
            {
                _handler.RemoveCallbacks(what);
            }
        }
    }
}
