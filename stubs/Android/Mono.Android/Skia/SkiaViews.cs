// Stand-in for Android (SkiaSharp's Android views: SkiaSharp.Views.Android, SkiaSharp.Skottie,
// SkiaSharp.SceneGraph), no Android or GPU here: SKGLTextureView renders into a raster SKSurface of
// its size (real SkiaSharp from NuGet) and raises PaintSurface on RequestRender; a Skottie Animation
// reads the Lottie file's size, frame rate and in/out points and keeps the time it was sought to,
// but draws nothing (no Lottie renderer here); InvalidationController keeps its begin/end state.
using System.IO;
using System.Text.Json;
using SkiaSharp.SceneGraph;
using Android.Content;
using Android.Runtime;
using Android.Util;
using SkiaSharp;

namespace Android.Views
{
    public class TextureView : View
    {
        public TextureView(Context context) : base(context) { }
        public TextureView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected TextureView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public bool IsOpaque { get; private set; } = true;
        public virtual void SetOpaque(bool opaque) => IsOpaque = opaque;
        /// <summary>
        /// In this stub this is true once the view is attached to a window; Android's TextureView
        /// reports whether its SurfaceTexture is available.
        /// </summary>
        public bool IsAvailable => IsAttachedToWindow;
    }
}

namespace SkiaSharp.Views.Android
{
    public class SKPaintGLSurfaceEventArgs : EventArgs
    {
        public SKPaintGLSurfaceEventArgs(SKSurface surface, GRBackendRenderTarget renderTarget, GRSurfaceOrigin origin, SKColorType colorType)
        {
            Surface = surface; BackendRenderTarget = renderTarget; Origin = origin; ColorType = colorType;
        }
        public SKSurface Surface { get; }
        public GRBackendRenderTarget BackendRenderTarget { get; }
        public GRSurfaceOrigin Origin { get; }
        public SKColorType ColorType { get; }
    }

    /// <summary>Renders on RequestRender into a raster surface of the view's size (at least 1x1).</summary>
    public class SKGLTextureView : global::Android.Views.TextureView
    {
        SKSurface _surface;

        public SKGLTextureView(Context context) : base(context) { }
        public SKGLTextureView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        protected SKGLTextureView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public event EventHandler<SKPaintGLSurfaceEventArgs> PaintSurface;
        public SKSize CanvasSize => _surface == null ? SKSize.Empty : new SKSize(_surface.Canvas.DeviceClipBounds.Width, _surface.Canvas.DeviceClipBounds.Height);
        /// <summary>The last rendered frame (stand-in only; null before the first render).</summary>
        public SKImage Snapshot() => _surface?.Snapshot();
        public int RenderCount { get; private set; }

        /// <summary>
        /// Renders at once on the calling thread into a CPU raster surface, unlike SkiaSharp, which
        /// queues the frame for its GL render thread and draws through OpenGL.
        /// </summary>
        public void RequestRender()
        {
            int w = Math.Max(1, Width), h = Math.Max(1, Height);
            if (_surface == null || _surface.Canvas.DeviceClipBounds.Width != w || _surface.Canvas.DeviceClipBounds.Height != h)
            {
                _surface?.Dispose();
                _surface = SKSurface.Create(new SKImageInfo(w, h, SKColorType.Rgba8888, SKAlphaType.Premul));
            }
            // The render target is null here because no GL backend exists; SkiaSharp passes the GL
            // framebuffer's target.
            OnPaintSurface(new SKPaintGLSurfaceEventArgs(_surface, null, GRSurfaceOrigin.BottomLeft, SKColorType.Rgba8888));
            _surface.Canvas.Flush();
            RenderCount++;
        }

        protected virtual void OnPaintSurface(SKPaintGLSurfaceEventArgs e) => PaintSurface?.Invoke(this, e);

        protected override void Dispose(bool disposing)
        {
            if (disposing) { _surface?.Dispose(); _surface = null; }
            base.Dispose(disposing);
        }
    }
}

namespace SkiaSharp.SceneGraph
{
    public class InvalidationController : IDisposable
    {
        public bool IsActive { get; private set; }
        public SKRect Bounds { get; private set; } = SKRect.Empty;
        public void Begin() => IsActive = true;
        public void End() => IsActive = false;
        public void Reset() => Bounds = SKRect.Empty;
        public void Inval(SKRect rect) => Bounds = Bounds.IsEmpty ? rect : SKRect.Union(Bounds, rect);
        public void Dispose() => IsActive = false;
    }
}

namespace SkiaSharp.Skottie
{
    /// <summary>A Lottie animation's timing and size (from its JSON); rendering draws nothing here.</summary>
    public class Animation : IDisposable
    {
        Animation(SKSize size, double fps, double inPoint, double outPoint, string version)
        {
            Size = size; Fps = fps; InPoint = inPoint; OutPoint = outPoint; Version = version;
        }

        public SKSize Size { get; }
        public double Fps { get; }
        public double InPoint { get; }
        public double OutPoint { get; }
        public string Version { get; }
        public TimeSpan Duration => Fps > 0 ? TimeSpan.FromSeconds((OutPoint - InPoint) / Fps) : TimeSpan.Zero;
        /// <summary>The time last sought to (stand-in: what a renderer would draw).</summary>
        public TimeSpan CurrentTime { get; private set; }

        public static bool TryCreate(Stream stream, out Animation animation)
        {
            animation = null;
            try
            {
                using var doc = JsonDocument.Parse(stream);
                var r = doc.RootElement;
                double Num(string name) => r.TryGetProperty(name, out var v) && v.ValueKind == JsonValueKind.Number ? v.GetDouble() : 0;
                if (!r.TryGetProperty("layers", out _) && Num("w") == 0) return false;
                animation = new Animation(new SKSize((float)Num("w"), (float)Num("h")), Num("fr"), Num("ip"), Num("op"),
                    r.TryGetProperty("v", out var ver) ? ver.GetString() : null);
                return true;
            }
            catch (JsonException) { return false; }
        }

        public static bool TryParse(string json, out Animation animation) =>
            TryCreate(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(json ?? "")), out animation);

        public void SeekFrameTime(TimeSpan time, InvalidationController ic = null)
        {
            CurrentTime = time < TimeSpan.Zero ? TimeSpan.Zero : time > Duration ? Duration : time;
            ic?.Inval(new SKRect(0, 0, Size.Width, Size.Height));
        }
        public void SeekFrameTime(double seconds, InvalidationController ic = null) => SeekFrameTime(TimeSpan.FromSeconds(seconds), ic);
        public void SeekFrame(double frame, InvalidationController ic = null) => SeekFrameTime(Fps > 0 ? TimeSpan.FromSeconds(frame / Fps) : TimeSpan.Zero, ic);
        public void Seek(double percent, InvalidationController ic = null) => SeekFrameTime(TimeSpan.FromTicks((long)(Duration.Ticks * Math.Clamp(percent, 0, 1))), ic);

        /// <summary>No Lottie renderer here: nothing is drawn into the destination.</summary>
        public void Render(SKCanvas canvas, SKRect dst) { }

        /// <summary>
        /// An empty body, since nothing native is held here, whereas SkiaSharp's Animation releases
        /// its native Skottie object.
        /// </summary>
        public void Dispose() { }
    }
}
