// Stand-in for MvvmCross (not served here): the binding context a view owns (its data context and bindings).
using MvvmCross.Binding.Bindings;

namespace MvvmCross.Binding.BindingContext
{
    public interface IMvxDataConsumer
    {
        object DataContext { get; set; }
    }

    public interface IMvxBindingContext : IMvxDataConsumer
    {
        event EventHandler DataContextChanged;

        /// <summary>Runs <paramref name="action"/> once a data context is set (at once when there is one already).</summary>
        void DelayBind(Action action);

        void RegisterBinding(object target, IMvxUpdateableBinding binding);
        void RegisterBindingsWithClearKey(object clearKey, IEnumerable<KeyValuePair<object, IMvxUpdateableBinding>> bindings);
        void ClearBindings(object clearKey);
        void ClearAllBindings();
    }

    /// <summary>Something (a view, a view holder) that owns a binding context.</summary>
    public interface IMvxBindingContextOwner
    {
        IMvxBindingContext BindingContext { get; set; }
    }

    /// <summary>
    /// Keeps the bindings made through it and hands every new DataContext to them. Bindings are grouped
    /// by a clear key (the target view, or a binding set) so they can be cleared together.
    /// </summary>
    public class MvxBindingContext : IMvxBindingContext
    {
        private readonly List<KeyValuePair<object, IMvxUpdateableBinding>> _bindings = new List<KeyValuePair<object, IMvxUpdateableBinding>>();
        private readonly List<Action> _delayedActions = new List<Action>();
        private object _dataContext;

        public MvxBindingContext()
        {
        }

        public MvxBindingContext(object dataContext)
        {
            _dataContext = dataContext;
        }

        public event EventHandler DataContextChanged;

        public object DataContext
        {
            get => _dataContext;
            set
            {
                if (ReferenceEquals(_dataContext, value)) return;
                _dataContext = value;
                OnDataContextChanged();
            }
        }

        protected virtual void OnDataContextChanged()
        {
            if (_dataContext != null && _delayedActions.Count > 0)
            {
                var actions = _delayedActions.ToList();
                _delayedActions.Clear();
                foreach (var action in actions)
                    action();
            }

            foreach (var binding in _bindings.ToList())
                binding.Value.DataContext = _dataContext;

            DataContextChanged?.Invoke(this, EventArgs.Empty);
        }

        public virtual void DelayBind(Action action)
        {
            if (action == null) return;
            if (_dataContext != null)
                action();
            else
                _delayedActions.Add(action);
        }

        public virtual void RegisterBinding(object target, IMvxUpdateableBinding binding)
        {
            if (binding == null) return;
            _bindings.Add(new KeyValuePair<object, IMvxUpdateableBinding>(target, binding));
            binding.DataContext = _dataContext;
        }

        public virtual void RegisterBindingsWithClearKey(object clearKey, IEnumerable<KeyValuePair<object, IMvxUpdateableBinding>> bindings)
        {
            foreach (var pair in bindings)
            {
                _bindings.Add(new KeyValuePair<object, IMvxUpdateableBinding>(clearKey, pair.Value));
                pair.Value.DataContext = _dataContext;
            }
        }

        /// <summary>Removes and disposes the bindings registered under <paramref name="clearKey"/>.</summary>
        public virtual void ClearBindings(object clearKey)
        {
            var removed = _bindings.Where(pair => ReferenceEquals(pair.Key, clearKey)).ToList();
            foreach (var pair in removed)
            {
                _bindings.Remove(pair);
                pair.Value.Dispose();
            }
        }

        /// <summary>Disposes a single binding and forgets it.</summary>
        public virtual void RemoveBinding(IMvxUpdateableBinding binding)
        {
            var removed = _bindings.Where(pair => ReferenceEquals(pair.Value, binding)).ToList();
            foreach (var pair in removed)
                _bindings.Remove(pair);
            binding?.Dispose();
        }

        public virtual void ClearAllBindings()
        {
            var all = _bindings.ToList();
            _bindings.Clear();
            _delayedActions.Clear();
            foreach (var pair in all)
                pair.Value.Dispose();
        }

        /// <summary>The bindings currently kept, with the key each was registered under.</summary>
        public IReadOnlyList<KeyValuePair<object, IMvxUpdateableBinding>> Bindings => _bindings.ToList();
    }
}
