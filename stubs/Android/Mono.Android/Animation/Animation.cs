// Stand-in for Android (Mono.Android: Android.Animation, Android.Views.Animations), no Android here:
// animators run on the main looper's clock (a frame every 16 ms while someone pumps the looper),
// compute their values through the interpolator and call update/start/end listeners; ObjectAnimator
// sets the named property on its target. LayoutTransition only keeps its settings.
using Android.Runtime;
using Android.Views.Animations;

namespace Android.Animation
{
    public interface ITimeInterpolator : IJavaObject
    {
        float GetInterpolation(float input);
    }

    public abstract class Animator : Java.Lang.Object
    {
        protected readonly List<IAnimatorListener> Listeners = new();

        protected Animator() { }
        protected Animator(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual long StartDelay { get; set; }
        public abstract long Duration { get; }
        public abstract Animator SetDuration(long duration);
        public abstract void SetInterpolator(ITimeInterpolator value);
        public abstract bool IsRunning { get; }
        public virtual bool IsStarted => IsRunning;
        public abstract void Start();
        public abstract void Cancel();
        public abstract void End();
        public void AddListener(IAnimatorListener listener) { if (listener != null) Listeners.Add(listener); }
        public void RemoveListener(IAnimatorListener listener) => Listeners.Remove(listener);
        public void RemoveAllListeners() => Listeners.Clear();

        public event EventHandler AnimationStart;
        public event EventHandler AnimationEnd;
        public event EventHandler AnimationCancel;
        public event EventHandler AnimationRepeat;

        protected void NotifyStart() { foreach (var l in Listeners.ToArray()) l.OnAnimationStart(this); AnimationStart?.Invoke(this, EventArgs.Empty); }
        protected void NotifyEnd() { foreach (var l in Listeners.ToArray()) l.OnAnimationEnd(this); AnimationEnd?.Invoke(this, EventArgs.Empty); }
        protected void NotifyCancel() { foreach (var l in Listeners.ToArray()) l.OnAnimationCancel(this); AnimationCancel?.Invoke(this, EventArgs.Empty); }
        protected void NotifyRepeat() { foreach (var l in Listeners.ToArray()) l.OnAnimationRepeat(this); AnimationRepeat?.Invoke(this, EventArgs.Empty); }

        public interface IAnimatorListener : IJavaObject
        {
            void OnAnimationStart(Animator animation);
            void OnAnimationEnd(Animator animation);
            void OnAnimationCancel(Animator animation);
            void OnAnimationRepeat(Animator animation);
        }
    }

    public class AnimatorListenerAdapter : Java.Lang.Object, Animator.IAnimatorListener
    {
        public virtual void OnAnimationStart(Animator animation) { }
        public virtual void OnAnimationEnd(Animator animation) { }
        public virtual void OnAnimationCancel(Animator animation) { }
        public virtual void OnAnimationRepeat(Animator animation) { }
    }

    public enum ValueAnimatorRepeatMode { Restart = 1, Reverse = 2 }

    public class ValueAnimator : Animator
    {
        public const int Infinite = -1;
        const int FrameMillis = 16;

        readonly List<IAnimatorUpdateListener> _updateListeners = new();
        float[] _floats;
        int[] _ints;
        long _duration = 300;
        ITimeInterpolator _interpolator = new AccelerateDecelerateInterpolator();
        long _startTime;
        int _repeatsDone;
        bool _running;
        object _frameToken;

        public ValueAnimator() { }
        protected ValueAnimator(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public static ValueAnimator OfFloat(params float[] values) { var a = new ValueAnimator(); a.SetFloatValues(values); return a; }
        public static ValueAnimator OfInt(params int[] values) { var a = new ValueAnimator(); a.SetIntValues(values); return a; }
        public void SetFloatValues(params float[] values) { _floats = values; _ints = null; }
        public void SetIntValues(params int[] values) { _ints = values; _floats = null; }

        public override long Duration => _duration;
        /// <summary>
        /// A negative duration is clamped to zero in this stub, unlike Android, which throws an
        /// IllegalArgumentException.
        /// </summary>
        public override ValueAnimator SetDuration(long duration) { _duration = Math.Max(0, duration); return this; }
        public override void SetInterpolator(ITimeInterpolator value) => _interpolator = value ?? new LinearInterpolator();
        public ITimeInterpolator Interpolator => _interpolator;
        public int RepeatCount { get; set; }
        public ValueAnimatorRepeatMode RepeatMode { get; set; } = ValueAnimatorRepeatMode.Restart;
        /// <summary>
        /// This stub reports running from the moment Start is called, through any start delay;
        /// Android's ValueAnimator.IsRunning stays false until the delay has passed, and only
        /// IsStarted is true during it.
        /// </summary>
        public override bool IsRunning => _running;
        public float AnimatedFraction { get; private set; }
        /// <summary>The current value (a Java.Lang.Float or Java.Lang.Integer, as on Android).</summary>
        public Java.Lang.Object AnimatedValue => _ints != null ? new Java.Lang.Integer(CurrentInt) : new Java.Lang.Float(CurrentFloat);
        public float CurrentFloat { get; private set; }
        public int CurrentInt { get; private set; }
        public long CurrentPlayTime => _running ? Android.OS.SystemClock.UptimeMillis() - _startTime : 0;

        public void AddUpdateListener(IAnimatorUpdateListener listener) { if (listener != null) _updateListeners.Add(listener); }
        public void RemoveUpdateListener(IAnimatorUpdateListener listener) => _updateListeners.Remove(listener);
        public void RemoveAllUpdateListeners() => _updateListeners.Clear();
        public event EventHandler<AnimatorUpdateEventArgs> Update;

        public override void Start()
        {
            if (_running) Cancel();
            _running = true;
            _repeatsDone = 0;
            _startTime = Android.OS.SystemClock.UptimeMillis() + StartDelay;
            NotifyStart();
            SetFraction(0);
            ScheduleFrame(StartDelay > 0 ? StartDelay : FrameMillis);
        }

        void ScheduleFrame(long delay)
        {
            var token = _frameToken = new object();
            Android.OS.Handler.Main.PostDelayed(() => { if (ReferenceEquals(token, _frameToken)) Frame(); }, delay);
        }

        void Frame()
        {
            if (!_running) return;
            var elapsed = Android.OS.SystemClock.UptimeMillis() - _startTime;
            if (_duration == 0 || elapsed >= _duration)
            {
                if (RepeatCount == Infinite || _repeatsDone < RepeatCount)
                {
                    _repeatsDone++;
                    _startTime = Android.OS.SystemClock.UptimeMillis();
                    NotifyRepeat();
                    SetFraction(RepeatMode == ValueAnimatorRepeatMode.Reverse && _repeatsDone % 2 == 1 ? 1 : 0);
                    ScheduleFrame(FrameMillis);
                    return;
                }
                Finish();
                return;
            }
            var f = (float)elapsed / _duration;
            SetFraction(RepeatMode == ValueAnimatorRepeatMode.Reverse && _repeatsDone % 2 == 1 ? 1 - f : f);
            ScheduleFrame(FrameMillis);
        }

        void Finish()
        {
            _frameToken = null;
            SetFraction(RepeatMode == ValueAnimatorRepeatMode.Reverse && _repeatsDone % 2 == 1 ? 0 : 1);
            _running = false;
            NotifyEnd();
        }

        /// <summary>Moves the animation to a fraction (0..1) of its run and tells the update listeners.</summary>
        public void SetCurrentFraction(float fraction) => SetFraction(Math.Clamp(fraction, 0, 1));

        void SetFraction(float linear)
        {
            AnimatedFraction = linear;
            var f = _interpolator?.GetInterpolation(linear) ?? linear;
            if (_ints != null && _ints.Length > 0) CurrentInt = (int)Math.Round(Interpolate(_ints.Select(i => (float)i).ToArray(), f));
            else if (_floats != null && _floats.Length > 0) CurrentFloat = Interpolate(_floats, f);
            OnAnimatedValue();
            foreach (var l in _updateListeners.ToArray()) l.OnAnimationUpdate(this);
            Update?.Invoke(this, new AnimatorUpdateEventArgs(this));
        }

        protected virtual void OnAnimatedValue() { }

        static float Interpolate(float[] values, float f)
        {
            if (values.Length == 1) return values[0] * f;
            var pos = f * (values.Length - 1);
            var i = Math.Clamp((int)Math.Floor(pos), 0, values.Length - 2);
            return values[i] + (values[i + 1] - values[i]) * (pos - i);
        }

        public override void Cancel()
        {
            if (!_running) return;
            _frameToken = null;
            _running = false;
            NotifyCancel();
            NotifyEnd();
        }

        public override void End()
        {
            if (!_running) { _running = true; NotifyStart(); }
            Finish();
        }

        /// <summary>
        /// Pause only drops the pending frame. Unlike Android, no pause listener is called and the
        /// start time is left as it was.
        /// </summary>
        public void Pause() => _frameToken = null;
        /// <summary>
        /// Frame still measures elapsed time from the original start time, so the time spent paused
        /// counts as played time. The animation jumps ahead, unlike Android, which moves the start
        /// time forward by the length of the pause.
        /// </summary>
        public void Resume() { if (_running) ScheduleFrame(FrameMillis); }
        /// <summary>
        /// This stub just restarts the animation forward from the first value. Android plays it
        /// backward from its current position toward the first value.
        /// </summary>
        public void Reverse() => Start();

        public interface IAnimatorUpdateListener : IJavaObject
        {
            void OnAnimationUpdate(ValueAnimator animation);
        }

        public class AnimatorUpdateEventArgs : EventArgs
        {
            public AnimatorUpdateEventArgs(ValueAnimator animation) { Animation = animation; }
            public ValueAnimator Animation { get; }
        }
    }

    /// <summary>Animates a property of the target by name ("alpha", "translationY", ...) by reflection.</summary>
    public sealed class ObjectAnimator : ValueAnimator
    {
        System.Reflection.PropertyInfo _property;
        public Java.Lang.Object Target { get; private set; }
        public string PropertyName { get; private set; }
        public override ObjectAnimator SetDuration(long duration) { base.SetDuration(duration); return this; }

        public static ObjectAnimator OfFloat(Java.Lang.Object target, string propertyName, params float[] values)
        {
            var a = new ObjectAnimator { Target = target, PropertyName = propertyName };
            a.SetFloatValues(values);
            a.Bind();
            return a;
        }
        public static ObjectAnimator OfInt(Java.Lang.Object target, string propertyName, params int[] values)
        {
            var a = new ObjectAnimator { Target = target, PropertyName = propertyName };
            a.SetIntValues(values);
            a.Bind();
            return a;
        }

        void Bind()
        {
            if (Target == null || string.IsNullOrEmpty(PropertyName)) return;
            var name = char.ToUpperInvariant(PropertyName[0]) + PropertyName.Substring(1);
            _property = Target.GetType().GetProperty(name);
        }

        protected override void OnAnimatedValue()
        {
            if (_property == null || !_property.CanWrite) return;
            if (_property.PropertyType == typeof(float)) _property.SetValue(Target, CurrentFloat);
            else if (_property.PropertyType == typeof(int)) _property.SetValue(Target, CurrentInt);
        }
    }

    /// <summary>Runs its animators together (Play/With/PlayTogether) or one after another (PlaySequentially/Before/After).</summary>
    public sealed class AnimatorSet : Animator
    {
        readonly List<List<Animator>> _steps = new();
        ITimeInterpolator _interpolator;
        long _duration = -1;
        bool _running;
        int _step;

        public AnimatorSet() { }

        public IList<Animator> ChildAnimations => _steps.SelectMany(s => s).ToList();
        public override long Duration => _duration;
        public override AnimatorSet SetDuration(long duration) { _duration = duration; return this; }
        public override void SetInterpolator(ITimeInterpolator value) => _interpolator = value;
        public override bool IsRunning => _running;

        public void PlayTogether(params Animator[] items) { _steps.Clear(); _steps.Add(items.Where(i => i != null).ToList()); }
        public void PlayTogether(ICollection<Animator> items) => PlayTogether(items.ToArray());
        public void PlaySequentially(params Animator[] items) { _steps.Clear(); foreach (var i in items) if (i != null) _steps.Add(new List<Animator> { i }); }
        public Builder Play(Animator anim)
        {
            var step = _steps.FirstOrDefault(s => s.Contains(anim));
            if (step == null) { step = new List<Animator> { anim }; _steps.Add(step); }
            return new Builder(this, step);
        }

        /// <summary>
        /// StartDelay set on the set itself is never applied in this stub, so the first step starts
        /// at once, unlike Android's AnimatorSet, which waits for it.
        /// </summary>
        public override void Start()
        {
            if (_running) Cancel();
            _running = true;
            _step = 0;
            NotifyStart();
            StartStep();
        }

        void StartStep()
        {
            if (_step >= _steps.Count) { _running = false; NotifyEnd(); return; }
            var step = _steps[_step];
            var remaining = step.Count;
            if (remaining == 0) { _step++; StartStep(); return; }
            foreach (var a in step)
            {
                if (_duration >= 0) a.SetDuration(_duration);
                if (_interpolator != null) a.SetInterpolator(_interpolator);
                var done = new OneShotEnd(() =>
                {
                    if (--remaining == 0 && _running) { _step++; StartStep(); }
                });
                a.AddListener(done);
                done.Owner = a;
                a.Start();
            }
        }

        public override void Cancel()
        {
            if (!_running) return;
            _running = false;
            foreach (var a in _steps.SelectMany(s => s)) a.Cancel();
            NotifyCancel();
            NotifyEnd();
        }

        public override void End()
        {
            _running = false;
            foreach (var a in _steps.SelectMany(s => s)) a.End();
            NotifyEnd();
        }

        sealed class OneShotEnd : AnimatorListenerAdapter
        {
            readonly Action _onEnd;
            public Animator Owner;
            public OneShotEnd(Action onEnd) { _onEnd = onEnd; }
            public override void OnAnimationEnd(Animator animation) { Owner?.RemoveListener(this); _onEnd(); }
        }

        public sealed class Builder : Java.Lang.Object
        {
            readonly AnimatorSet _set;
            readonly List<Animator> _step;
            internal Builder(AnimatorSet set, List<Animator> step) { _set = set; _step = step; }
            public Builder With(Animator anim) { if (anim != null && !_step.Contains(anim)) _step.Add(anim); return this; }
            public Builder Before(Animator anim)
            {
                var i = _set._steps.IndexOf(_step);
                _set._steps.Insert(i + 1, new List<Animator> { anim });
                return this;
            }
            public Builder After(Animator anim)
            {
                var i = _set._steps.IndexOf(_step);
                _set._steps.Insert(i, new List<Animator> { anim });
                return this;
            }
        }
    }

    [Flags] public enum LayoutTransitionType { ChangeAppearing = 0, ChangeDisappearing = 1, Appearing = 2, Disappearing = 3, Changing = 4 }

    public class LayoutTransition : Java.Lang.Object
    {
        readonly HashSet<LayoutTransitionType> _enabled = new() { LayoutTransitionType.Appearing, LayoutTransitionType.Disappearing, LayoutTransitionType.ChangeAppearing, LayoutTransitionType.ChangeDisappearing };
        public LayoutTransition() { }
        public void EnableTransitionType(LayoutTransitionType type) => _enabled.Add(type);
        public void DisableTransitionType(LayoutTransitionType type) => _enabled.Remove(type);
        public bool IsTransitionTypeEnabled(LayoutTransitionType type) => _enabled.Contains(type);
        public long Duration { get; private set; } = 300;
        public void SetDuration(long duration) => Duration = duration;
        /// <summary>
        /// The type is ignored here and the single shared Duration is overwritten. On Android, each
        /// transition type keeps its own duration.
        /// </summary>
        public void SetDuration(LayoutTransitionType type, long duration) => Duration = duration;
        /// <summary>
        /// This does nothing in this stub. On Android it decides whether parent views are animated
        /// along with the changing layout.
        /// </summary>
        public void SetAnimateParentHierarchy(bool animate) { }
    }
}

namespace Android.Views.Animations
{
    public interface IInterpolator : Android.Animation.ITimeInterpolator { }

    public class LinearInterpolator : Java.Lang.Object, IInterpolator
    {
        public float GetInterpolation(float input) => input;
    }

    public class AccelerateDecelerateInterpolator : Java.Lang.Object, IInterpolator
    {
        public float GetInterpolation(float input) => (float)(Math.Cos((input + 1) * Math.PI) / 2.0 + 0.5);
    }

    public class AccelerateInterpolator : Java.Lang.Object, IInterpolator
    {
        readonly float _factor;
        public AccelerateInterpolator() : this(1f) { }
        public AccelerateInterpolator(float factor) { _factor = factor; }
        public float GetInterpolation(float input) => _factor == 1f ? input * input : (float)Math.Pow(input, 2 * _factor);
    }

    public class DecelerateInterpolator : Java.Lang.Object, IInterpolator
    {
        readonly float _factor;
        public DecelerateInterpolator() : this(1f) { }
        public DecelerateInterpolator(float factor) { _factor = factor; }
        public float GetInterpolation(float input) => _factor == 1f ? 1 - (1 - input) * (1 - input) : (float)(1 - Math.Pow(1 - input, 2 * _factor));
    }

    public class OvershootInterpolator : Java.Lang.Object, IInterpolator
    {
        readonly float _tension;
        public OvershootInterpolator() : this(2f) { }
        public OvershootInterpolator(float tension) { _tension = tension; }
        public float GetInterpolation(float t) { t -= 1; return t * t * ((_tension + 1) * t + _tension) + 1; }
    }
}
