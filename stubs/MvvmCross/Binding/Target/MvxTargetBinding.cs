// Stand-in for MvvmCross (not served here): the target side of a binding (a view property or event).
namespace MvvmCross.Binding.Bindings.Target
{
    public class MvxTargetChangedEventArgs : EventArgs
    {
        public MvxTargetChangedEventArgs(object value)
        {
            Value = value;
        }

        public object Value { get; }
    }

    /// <summary>Writes values into one named target of a view and, for two-way targets, reports the view's own changes.</summary>
    public interface IMvxTargetBinding : IDisposable
    {
        Type TargetValueType { get; }
        MvxBindingMode DefaultMode { get; }
        void SetValue(object value);
        void SubscribeToEvents();
        event EventHandler<MvxTargetChangedEventArgs> ValueChanged;
    }

    /// <summary>Base for target bindings; the target is held weakly so a binding does not keep a view alive.</summary>
    public abstract class MvxTargetBinding : IMvxTargetBinding
    {
        private readonly WeakReference _target;

        protected MvxTargetBinding(object target)
        {
            _target = new WeakReference(target);
        }

        protected object Target => _target.Target;

        public abstract Type TargetValueType { get; }

        public virtual MvxBindingMode DefaultMode => MvxBindingMode.OneWay;

        public abstract void SetValue(object value);

        public virtual void SubscribeToEvents()
        {
        }

        public event EventHandler<MvxTargetChangedEventArgs> ValueChanged;

        protected virtual void FireValueChanged(object newValue) =>
            ValueChanged?.Invoke(this, new MvxTargetChangedEventArgs(newValue));

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool isDisposing)
        {
        }
    }

    /// <summary>Typed base: the platform writes <see cref="SetValueImpl"/> and calls <see cref="FireValueChanged(TValue)"/> on user changes.</summary>
    public abstract class MvxTargetBinding<TTarget, TValue> : MvxTargetBinding where TTarget : class
    {
        protected MvxTargetBinding(TTarget target) : base(target)
        {
        }

        protected new TTarget Target => base.Target as TTarget;

        public override Type TargetValueType => typeof(TValue);

        public override void SetValue(object value)
        {
            var target = Target;
            if (target == null) return;
            SetValueImpl(target, value is TValue typed ? typed : default);
        }

        protected abstract void SetValueImpl(TTarget target, TValue value);

        protected void FireValueChanged(TValue newValue) => base.FireValueChanged(newValue);
    }
}
