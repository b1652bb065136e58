/*
 * Hosts a Skottie (Lottie) animation inside an Android FrameLayout and draws it onto a transparent
 * SKGLTextureView child. Update reads "<name>.json" from the app assets off the caller's path,
 * builds an Animation, and then starts any playback that was requested before loading. While
 * playing, a System.Timers.Timer requests a repaint from the main thread, and each paint reads a
 * Stopwatch to work out the animation time. Attaching and detaching the view adds and removes the
 * render surface and pauses and resumes playback. After playback stops, the last time is kept so
 * the frame holds still.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Timers;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views;
using Android.Widget;
using Microsoft.Maui.ApplicationModel;
using SkiaSharp;
using SkiaSharp.Skottie;
using SkiaSharp.SceneGraph;
using SkiaSharp.Views.Android;
using Zaldenia.Lottie.Common;

namespace Zaldenia.Lottie
{
    public partial class LottieView : FrameLayout
    {
        #region private & protected

        /// <summary>
        /// Render holds this lock while it seeks and draws the current animation.
        /// </summary>
        private object _gate = new object();
        /// <summary>
        /// Set by Unload when the view is detached while playing, so that Load resumes playback on
        /// reattach.
        /// </summary>
        private bool _wasPlaying;
        private Animation _animation;
        /// <summary>
        /// Created lazily on the first render and passed to SeekFrameTime; Stop ends it and a loop
        /// wrap begins it again.
        /// </summary>
        private InvalidationController _invalidationController;
        /// <summary>
        /// Measures wall time since Play; GetFrameTime scales it by PlaybackRate.
        /// </summary>
        private Stopwatch _stopwatch = new Stopwatch();
        private System.Timers.Timer _timer;
        /// <summary>
        /// A playback range as fractions of the duration, usually 0 to 1; for example FromProgress
        /// 0.25 with a 2 s duration gives a 0.5 s start.
        /// </summary>
        private record PlayState(double FromProgress, double ToProgress, bool Looped)
        {
            public TimeSpan GetFromProgressUsingDuration(TimeSpan duration)
                => TimeSpan.FromSeconds(duration.TotalSeconds * FromProgress);

            public TimeSpan GetToProgressUsingDuration(TimeSpan duration)
                => TimeSpan.FromSeconds(duration.TotalSeconds * ToProgress);
        };
        /// <summary>
        /// A playback range in frames, kept until an animation is loaded because the frame count
        /// depends on its Fps and Duration.
        /// </summary>
        private record FramePlayState(int FromFrame, int ToFrame, bool Looped)
        {
            public PlayState ToPlayState(Animation animation)
            {
                // For example, 2 s at 30 fps gives 60 frames, so frames 15 to 45 map to 0.25 to
                // 0.75, clamped to 0..1.
                var totalFrame = animation.Duration.TotalSeconds * animation.Fps;
                var from = Math.Max(0, FromFrame / totalFrame);
                var to = Math.Min(1, ToFrame / totalFrame);

                return new PlayState(from, to, Looped);
            }
        };
        private PlayState _playState;
        /// <summary>
        /// A frame-range request made before any animation was loaded; it is consumed by the first
        /// load.
        /// </summary>
        private FramePlayState _tempFramePlayState;
        /// <summary>
        /// The time shown when no timed playback is running: set by SetProgress or by a non-looped
        /// range reaching its end.
        /// </summary>
        private TimeSpan? _progress;
        private string _animationName;
        private string _lastAnimationName;
        private bool _isManagedLoaded;
        private SKGLTextureView _renderSurface;

        public LottieView(Context context) : base(context)
        {
        }
        #endregion

        #region Animation View

        protected override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();
            CheckLoad();
        }

        protected override void OnDetachedFromWindow()
        {
            base.OnDetachedFromWindow();
            CheckUnload();
        }

        /// <summary>
        /// Returns null only when the asset manager is missing; a missing file makes Assets.Open
        /// throw, which Update reports through OnLoadFailed.
        /// </summary>
        private async Task<string> LoadAnimationNamed(string name)
        {
            if (Application.Context.Assets == null)
                return null;

            using var reader = new StreamReader(Application.Context.Assets.Open(name + ".json"));
            return await reader.ReadToEndAsync();
        }

        #endregion

        #region Rendering

        private void AddRenderSurface()
        {
            // Only one render surface exists at a time, so any old one is detached and disposed
            // first.
            if (_renderSurface is not null)
                RemoveRenderSurface();

            _renderSurface = new SKGLTextureView(Context)
            {
                LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent),
            };
            // Non-opaque so that areas outside the drawn animation show through when the clear
            // color is transparent.
            _renderSurface.SetOpaque(false);
            _renderSurface.PaintSurface += OnPaintSurface;
            AddView(_renderSurface);
        }

        private void RemoveRenderSurface()
        {
            if (_renderSurface is null)
                return;

            RemoveView(_renderSurface);
            _renderSurface.PaintSurface -= OnPaintSurface;
            _renderSurface.Dispose();
            _renderSurface = null;
        }

        private void OnPaintSurface(object sender, SKPaintGLSurfaceEventArgs e)
            => Render(e.Surface);

        private void Render(SKSurface surface)
        {
            lock (_gate)
            {
                // Runs on each PaintSurface; without an animation, nothing is drawn.
                var canvas = surface.Canvas;

                var animation = _animation;
                if (animation is null)
                    return;

                if (_invalidationController is null)
                {
                    _invalidationController = new InvalidationController();
                    _invalidationController.Begin();
                }

                var frameTime = GetFrameTime();

                var rect = surface.Canvas.LocalClipBounds.Size;
                var scales = Utils.BuildScale(Stretch, rect, animation.Size);

                var scaledWidth = animation.Size.Width * scales.scaleX;
                var scaledHeight = animation.Size.Height * scales.scaleY;
                // Centers the scaled image: a 400x200 area with a 100x100 animation at scales 2
                // and 2 gives 200x200 and an offset of (100, 0).
                var centeredOffsetX = (rect.Width - scaledWidth) / 2.0;
                var centeredOffsetY = (rect.Height - scaledHeight) / 2.0;

                animation.SeekFrameTime(frameTime, _invalidationController);

                // Save and Restore keep the translate and scale from carrying over to the next
                // frame.
                canvas.Save();
                canvas.Clear(GetBackgroundColor());
                canvas.Translate((float)centeredOffsetX, (float)centeredOffsetY);
                canvas.Scale((float)(scaledWidth / animation.Size.Width), (float)(scaledHeight / animation.Size.Height));
                animation.Render(canvas, new(0, 0, animation.Size.Width, animation.Size.Height));
                canvas.Restore();

                // Reset after each render so that the next SeekFrameTime starts from a fresh
                // invalidation state.
                _invalidationController.Reset();
            }
        }

        private TimeSpan GetFrameTime()
        {
            // Outside timed playback, including after Stop cleared _playState, the frame is frozen
            // at _progress or at the start.
            if (_animation is null || _timer is null || _playState is not PlayState playState)
                return _progress ?? TimeSpan.Zero;

            // Playback time is the elapsed time multiplied by PlaybackRate, offset from the range
            // start. Example: duration 2 s, FromProgress 0.5, 0.25 s elapsed,
            // rate 2 gives 0.25 * 2 + 1.0 = 1.5 s.
            var sec = _stopwatch.Elapsed.TotalSeconds * PlaybackRate + playState.GetFromProgressUsingDuration(_animation.Duration).TotalSeconds;
            var elapsed = TimeSpan.FromSeconds(sec);
            // Past the range end, a looped range restarts the stopwatch so that the next frame
            // starts again at FromProgress. A non-looped range stores the overshoot time and
            // stops, so later renders hold that frame. This frame still uses the overshoot time in
            // both cases.
            if (elapsed > playState.GetToProgressUsingDuration(_animation.Duration))
            {
                if (playState.Looped)
                {
                    _stopwatch.Restart();
                    _invalidationController?.End();
                    _invalidationController?.Begin();
                }
                else
                {
                    _progress = elapsed;
                    Stop();
                }
            }

            return elapsed;
        }

        private SKColor GetBackgroundColor()
        {
            // Only a solid ColorDrawable background is copied onto the canvas; any other
            // background clears the canvas to transparent.
            if (this.Background is ColorDrawable colorDrawble)
            {
                if (colorDrawble.Color == Android.Graphics.Color.Transparent)
                    return SKColors.Transparent;

                var alpha = colorDrawble.Color.A;
                return new(colorDrawble.Color.R, colorDrawble.Color.G, colorDrawble.Color.B, alpha);
            }

            return SKColors.Transparent;
        }

        private void InvalidateRenderSurface()
            => MainThread.BeginInvokeOnMainThread(() => _renderSurface?.RequestRender());

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            // Stop halts the timer so that no further repaints are posted for the disposed
            // surface.
            Stop();

            if (_renderSurface is not null)
            {
                _renderSurface.PaintSurface -= OnPaintSurface;
                _renderSurface.Dispose();
            }
        }

        #endregion

        #region Public

        public bool AutoPlay { get; set; } = false;
        public double PlaybackRate { get; set; } = 1;
        public Stretch Stretch { get; set; }
        public bool IsPlaying { get; private set; } = false;

        /// <summary>
        /// Update runs before Load, so a named animation starts loading when the view first
        /// attaches.
        /// </summary>
        private void CheckLoad()
        {
            if (_isManagedLoaded)
                return;

            Update();
            Load();

            _isManagedLoaded = true;
        }

        private void CheckUnload()
        {
            if (!_isManagedLoaded)
                return;

            Unload();

            _isManagedLoaded = false;
        }

        public void SetAnimationNamed(string filename)
        {
            _animationName = filename;
            Update();
        }

        public void Update()
        {
            // Runs fire-and-forget, so errors are routed to OnLoadFailed instead of reaching the
            // caller.
            async Task StartUpdate()
            {
                try
                {
                    var resName = _animationName;
                    // Loads only when the name has changed. The name is recorded before loading,
                    // so a later Update with the same name will not retry a load that failed.
                    if (_lastAnimationName == null || _lastAnimationName != resName)
                    {
                        if (resName is not null)
                        {
                            _lastAnimationName = resName;
                            var json = await LoadAnimationNamed(resName);

                            if (json is not null)
                                LoadAnimation(json);
                            else
                                throw new NotSupportedException($"Failed to load animation: {resName}");

                            // LoadAnimation has already consumed _tempFramePlayState, so the usual
                            // path here is the _playState branch, which restarts the stored range
                            // from its beginning.
                            if (_tempFramePlayState is not null && _animation is not null)
                            {
                                var (fromProgress, toProgress, looped) = _tempFramePlayState.ToPlayState(_animation);
                                _tempFramePlayState = null;
                                Play(fromProgress, toProgress, looped);
                            }
                            else if (_playState is not null)
                            {
                                var (fromProgress, toProgress, looped) = _playState;
                                Play(fromProgress, toProgress, looped);
                            }
                            else if (AutoPlay)
                                Play(0, 1, true);
                        }
                    }

                    if (_animation is null)
                        return;

                    InvalidateRenderSurface();
                }
                catch (Exception ex)
                {
                    OnLoadFailed?.Invoke(ex);
                }
            }

            _ = StartUpdate();
        }

        private void LoadAnimation(string json)
        {
            try
            {
                // Seeks to 0 so that the new animation starts on its first frame.
                if (Animation.TryCreate(new MemoryStream(Encoding.UTF8.GetBytes(json)), out var animation))
                    animation.Seek(0);
                else
                    throw new InvalidOperationException("Failed to load animation.");

                SetAnimation(animation);

                if (_tempFramePlayState is not null)
                {
                    var (fromProgress, toProgress, looped) = _tempFramePlayState.ToPlayState(animation);
                    _tempFramePlayState = null;
                    Play(fromProgress, toProgress, looped);
                }
                else if (_playState is not null)
                {
                    var (fromProgress, toProgress, looped) = _playState;
                    Play(fromProgress, toProgress, looped);
                }
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException("Failed load the animation", ex);
            }
        }

        private void SetAnimation(Animation animation)
        {
            // The render surface is always recreated, so the new animation is drawn on a fresh
            // surface.
            if (_animation != animation)
                RemoveRenderSurface();

            AddRenderSurface();

            _animation = animation;
        }

        /// <summary>
        /// From 0 to 1.
        /// </summary>
        public void Play(double fromProgress, double toProgress, bool looped)
        {
            // Without an animation, the range is only stored; loading an animation starts it
            // later.
            if (_animation is null)
            {
                _playState = new(fromProgress, toProgress, looped);
                return;
            }

            // Stop also ends the invalidation controller and clears _playState, which is assigned
            // again on the next line.
            if (_stopwatch.IsRunning)
                Stop();

            _playState = new(fromProgress, toProgress, looped);
            _progress = null;
            _timer = new();
            // Ticks at the animation's frame rate, limited to 120 per second: 30 fps gives 33.3 ms
            // and 240 fps is held at 8.33 ms.
            _timer.Interval = Math.Max(1000 / 120.0, 1000.0 / _animation.Fps);
            _timer.Elapsed += (s, e) => InvalidateRenderSurface();
            _timer.Start();
            _stopwatch.Restart();
            IsPlaying = true;
        }

        /// <param name="toFrame">inclusive</param>
        public void Play(int fromFrame, int toFrame, bool looped)
        {
            // Frames cannot be converted to progress without the animation's Fps, so the frame
            // range is kept as frames until a load.
            if (_animation is null)
            {
                _tempFramePlayState = new(fromFrame, toFrame, looped);
                return;
            }

            if (_stopwatch.IsRunning)
                Stop();

            _playState = new FramePlayState(fromFrame, toFrame, looped).ToPlayState(_animation);
            _progress = null;
            _timer = new();
            _timer.Interval = Math.Max(1000 / 120.0, 1000.0 / _animation.Fps);
            _timer.Elapsed += (s, e) => InvalidateRenderSurface();
            _timer.Start();
            _stopwatch.Restart();
            IsPlaying = true;
        }

        public void Stop()
        {
            // Clearing _playState makes GetFrameTime fall back to _progress and stops Update from
            // replaying the range.
            _playState = null;
            IsPlaying = false;
            _timer?.Stop();
            _stopwatch.Stop();
            _invalidationController?.End();
        }

        /// <summary>
        /// Keeps _playState and the stopwatch's elapsed time, so Resume continues from the same
        /// point.
        /// </summary>
        public void Pause()
        {
            _timer?.Stop();
            _stopwatch.Stop();
            IsPlaying = false;
        }

        public void Resume()
        {
            // Start, not Restart, so that elapsed time paused by Pause is carried forward.
            _stopwatch.Start();
            _timer?.Start();
            IsPlaying = true;
        }

        public void Load()
        {
            // Restores the surface that Unload removed, if an animation already exists.
            if (_animation is not null)
                AddRenderSurface();

            if (_wasPlaying)
            {
                _wasPlaying = false;
                Resume();
            }
        }

        /// <summary>
        /// Called on detach; the surface is released, and playback is paused and flagged so that
        /// Load can resume it.
        /// </summary>
        public void Unload()
        {
            RemoveRenderSurface();

            if (IsPlaying)
            {
                _wasPlaying = true;
                Pause();
            }
        }

        /// <summary>
        /// Manually change the progress of the Lottie file. Must be between 0 and 1.
        /// </summary>
        public void SetProgress(double progress)
        {
            // Out-of-range values are clamped: 1.5 becomes 1, so a 3 s animation shows its 3 s
            // frame.
            var normalizedProgress = Math.Max(0, Math.Min(1.0, progress));

            if (_animation is null)
                return;

            // Stopping first makes GetFrameTime return the stored _progress instead of stopwatch
            // time.
            Stop();

            _progress = TimeSpan.FromSeconds(_animation.Duration.TotalSeconds * normalizedProgress);
            InvalidateRenderSurface();
        }

        #endregion
    }
}
