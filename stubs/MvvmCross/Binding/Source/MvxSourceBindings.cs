// Stand-in for MvvmCross (not served here): the source side of a binding (a property path on the data context).
using System.ComponentModel;
using System.Linq.Expressions;
using System.Reflection;
using MvvmCross.WeakSubscription;

namespace MvvmCross.Binding.Bindings.Source
{
    public interface IMvxSourceBinding : IDisposable
    {
        /// <summary>The object the path starts from (the binding context's DataContext).</summary>
        void SetRoot(object root);

        /// <summary>False when the path cannot be followed (a null on the way, a missing property).</summary>
        bool TryGetValue(out object value);

        /// <summary>Writes back into the last property of the path; false when that cannot be done.</summary>
        bool TrySetValue(object value);

        /// <summary>The type of the bound value where it is known, else null.</summary>
        Type SourceType { get; }

        event EventHandler Changed;
    }

    /// <summary>
    /// Follows a dotted property path ("A.B.C") from the root, listening (weakly) to PropertyChanged of
    /// every object on the way; any change on the path follows it again and raises <see cref="Changed"/>.
    /// </summary>
    public sealed class MvxPropertyPathSourceBinding : IMvxSourceBinding
    {
        private readonly string[] _parts;
        private readonly List<IDisposable> _subscriptions = new List<IDisposable>();
        private readonly List<object> _chain = new List<object>();
        private object _root;

        public MvxPropertyPathSourceBinding(string path)
        {
            Path = path ?? string.Empty;
            // The path is split on dots alone, so an indexed step such as Items[0] is looked up as
            // a plain property name. FindProperty skips indexers, so that step is never found and
            // the path stops there. MvvmCross source bindings can follow such steps.
            _parts = Path.Split('.', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
        }

        public string Path { get; }

        public event EventHandler Changed;

        public Type SourceType { get; private set; }

        public void SetRoot(object root)
        {
            _root = root;
            Follow();
        }

        private void Follow()
        {
            foreach (var subscription in _subscriptions)
                subscription.Dispose();
            _subscriptions.Clear();
            _chain.Clear();
            SourceType = null;

            var current = _root;
            for (var i = 0; i < _parts.Length && current != null; i++)
            {
                _chain.Add(current);
                if (current is INotifyPropertyChanged notifying)
                    _subscriptions.Add(notifying.WeakSubscribe(OnPropertyChanged));
                var property = MvxSourceReflection.FindProperty(current.GetType(), _parts[i]);
                if (property == null)
                    return;
                if (i == _parts.Length - 1)
                    SourceType = property.PropertyType;
                current = property.CanRead ? property.GetValue(current) : null;
            }
        }

        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var index = _chain.IndexOf(sender);
            if (index < 0) return;
            if (!string.IsNullOrEmpty(e.PropertyName) && e.PropertyName != _parts[index]) return;
            Follow();
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public bool TryGetValue(out object value)
        {
            value = _root;
            for (var i = 0; i < _parts.Length; i++)
            {
                if (value == null)
                    return false;
                var property = MvxSourceReflection.FindProperty(value.GetType(), _parts[i]);
                if (property == null || !property.CanRead)
                    return false;
                value = property.GetValue(value);
            }
            return _root != null;
        }

        public bool TrySetValue(object value)
        {
            if (_parts.Length == 0) return false;
            object owner = _root;
            for (var i = 0; i < _parts.Length - 1 && owner != null; i++)
            {
                var step = MvxSourceReflection.FindProperty(owner.GetType(), _parts[i]);
                owner = step != null && step.CanRead ? step.GetValue(owner) : null;
            }
            if (owner == null) return false;
            var property = MvxSourceReflection.FindProperty(owner.GetType(), _parts[^1]);
            if (property == null || !property.CanWrite || property.SetMethod?.IsPublic != true) return false;
            property.SetValue(owner, MvxValueCoercion.Coerce(value, property.PropertyType));
            return true;
        }

        public void Dispose()
        {
            foreach (var subscription in _subscriptions)
                subscription.Dispose();
            _subscriptions.Clear();
            _chain.Clear();
            _root = null;
        }
    }

    /// <summary>A source given as an expression that is not a plain property path: evaluated again on any change of the root (one-way only).</summary>
    public sealed class MvxFuncSourceBinding : IMvxSourceBinding
    {
        private readonly Func<object, object> _func;
        private IDisposable _subscription;
        private object _root;

        public MvxFuncSourceBinding(Func<object, object> func, Type sourceType)
        {
            _func = func ?? throw new ArgumentNullException(nameof(func));
            SourceType = sourceType;
        }

        public Type SourceType { get; }

        public event EventHandler Changed;

        public void SetRoot(object root)
        {
            _subscription?.Dispose();
            _subscription = null;
            _root = root;
            if (root is INotifyPropertyChanged notifying)
                _subscription = notifying.WeakSubscribe(OnPropertyChanged);
        }

        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e) => Changed?.Invoke(this, EventArgs.Empty);

        public bool TryGetValue(out object value)
        {
            value = null;
            if (_root == null) return false;
            try
            {
                value = _func(_root);
                return true;
            }
            catch (NullReferenceException)
            {
                return false;
            }
        }

        public bool TrySetValue(object value) => false;

        public void Dispose()
        {
            _subscription?.Dispose();
            _subscription = null;
            _root = null;
        }
    }

    public static class MvxSourceReflection
    {
        private static readonly Dictionary<(Type, string), PropertyInfo> Cache = new Dictionary<(Type, string), PropertyInfo>();

        public static PropertyInfo FindProperty(Type type, string name)
        {
            lock (Cache)
            {
                if (Cache.TryGetValue((type, name), out var cached))
                    return cached;
            }

            PropertyInfo found = null;
            for (var t = type; t != null && found == null; t = t.BaseType)
            {
                var property = t.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (property != null && property.GetIndexParameters().Length == 0)
                    found = property;
            }
            if (found == null)
                foreach (var contract in type.GetInterfaces())
                {
                    var property = contract.GetProperty(name);
                    if (property != null && property.GetIndexParameters().Length == 0)
                    {
                        found = property;
                        break;
                    }
                }

            lock (Cache)
                Cache[(type, name)] = found;
            return found;
        }

        /// <summary>"A.B.C" for x => x.A.B.C (casts ignored); null when the expression is not such a chain.</summary>
        public static string GetPath(LambdaExpression expression)
        {
            var parts = new List<string>();
            var current = Strip(expression.Body);
            while (current is MemberExpression member && member.Member is PropertyInfo)
            {
                parts.Insert(0, member.Member.Name);
                current = Strip(member.Expression);
            }
            return current is ParameterExpression ? string.Join(".", parts) : null;
        }

        private static Expression Strip(Expression expression)
        {
            while (expression is UnaryExpression unary &&
                   (unary.NodeType == ExpressionType.Convert || unary.NodeType == ExpressionType.ConvertChecked || unary.NodeType == ExpressionType.TypeAs))
                expression = unary.Operand;
            return expression;
        }
    }
}
