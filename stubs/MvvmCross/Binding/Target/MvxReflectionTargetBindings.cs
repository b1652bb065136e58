// Stand-in for MvvmCross (not served here): target bindings found by reflection (a property, or an event that runs a command).
using System.ComponentModel;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows.Input;

namespace MvvmCross.Binding.Bindings.Target
{
    /// <summary>
    /// Binds a public property of the view. When the view also has an event "&lt;Name&gt;Changed" (or is
    /// INotifyPropertyChanged), the binding defaults to two-way and reports those changes back.
    /// </summary>
    public class MvxPropertyInfoTargetBinding : MvxTargetBinding
    {
        private readonly PropertyInfo _property;
        private readonly EventInfo _changedEvent;
        private Delegate _changedHandler;
        private INotifyPropertyChanged _notifying;
        private bool _updating;

        public MvxPropertyInfoTargetBinding(object target, PropertyInfo property) : base(target)
        {
            _property = property ?? throw new ArgumentNullException(nameof(property));
            _changedEvent = MvxTargetReflection.FindEvent(target.GetType(), property.Name + "Changed");
        }

        public PropertyInfo TargetPropertyInfo => _property;

        public override Type TargetValueType => _property.PropertyType;

        public override MvxBindingMode DefaultMode =>
            _property.CanRead && (_changedEvent != null || Target is INotifyPropertyChanged) ? MvxBindingMode.TwoWay : MvxBindingMode.OneWay;

        public override void SetValue(object value)
        {
            var target = Target;
            if (target == null || !_property.CanWrite) return;
            _updating = true;
            try
            {
                // The value is set exactly as given, with no conversion to the property type, so a
                // mismatched value (or UnsetValue) makes PropertyInfo.SetValue throw
                // ArgumentException; MvvmCross converts the value first.
                _property.SetValue(target, value);
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
            finally
            {
                _updating = false;
            }
        }

        public override void SubscribeToEvents()
        {
            var target = Target;
            if (target == null || !_property.CanRead) return;
            if (_changedEvent != null)
            {
                _changedHandler = MvxTargetReflection.CreateHandler(_changedEvent.EventHandlerType, this, nameof(OnTargetEvent));
                _changedEvent.AddEventHandler(target, _changedHandler);
            }
            else if (target is INotifyPropertyChanged notifying)
            {
                _notifying = notifying;
                _notifying.PropertyChanged += OnTargetPropertyChanged;
            }
        }

        private void OnTargetPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == _property.Name)
                OnTargetEvent(sender, e);
        }

        private void OnTargetEvent(object sender, object args)
        {
            if (_updating) return;
            var target = Target;
            if (target == null) return;
            FireValueChanged(_property.GetValue(target));
        }

        protected override void Dispose(bool isDisposing)
        {
            if (isDisposing)
            {
                var target = Target;
                if (_changedHandler != null && target != null)
                    _changedEvent.RemoveEventHandler(target, _changedHandler);
                _changedHandler = null;
                if (_notifying != null)
                    _notifying.PropertyChanged -= OnTargetPropertyChanged;
                _notifying = null;
            }
            base.Dispose(isDisposing);
        }
    }

    /// <summary>Binds an event of the view (e.g. "Click") to an ICommand: raising the event executes the command when it can.</summary>
    public class MvxEventCommandTargetBinding : MvxTargetBinding
    {
        private readonly EventInfo _event;
        private Delegate _handler;
        private ICommand _command;

        public MvxEventCommandTargetBinding(object target, EventInfo targetEvent) : base(target)
        {
            _event = targetEvent ?? throw new ArgumentNullException(nameof(targetEvent));
        }

        public override Type TargetValueType => typeof(ICommand);

        public object CommandParameter { get; set; }

        public override void SetValue(object value) => _command = value as ICommand;

        public override void SubscribeToEvents()
        {
            var target = Target;
            if (target == null) return;
            _handler = MvxTargetReflection.CreateHandler(_event.EventHandlerType, this, nameof(OnEvent));
            _event.AddEventHandler(target, _handler);
        }

        private void OnEvent(object sender, object args)
        {
            var command = _command;
            if (command != null && command.CanExecute(CommandParameter))
                command.Execute(CommandParameter);
        }

        protected override void Dispose(bool isDisposing)
        {
            if (isDisposing)
            {
                var target = Target;
                if (_handler != null && target != null)
                    _event.RemoveEventHandler(target, _handler);
                _handler = null;
            }
            base.Dispose(isDisposing);
        }
    }

    internal static class MvxTargetReflection
    {
        /// <summary>The most derived public instance property of that name (a `new` property hides its base one).</summary>
        public static PropertyInfo FindProperty(Type type, string name)
        {
            for (var t = type; t != null; t = t.BaseType)
            {
                var property = t.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (property != null && property.GetIndexParameters().Length == 0)
                    return property;
            }
            foreach (var contract in type.GetInterfaces())
            {
                var property = contract.GetProperty(name);
                if (property != null && property.GetIndexParameters().Length == 0)
                    return property;
            }
            return null;
        }

        public static EventInfo FindEvent(Type type, string name)
        {
            for (var t = type; t != null; t = t.BaseType)
            {
                var found = t.GetEvent(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>Builds a delegate of any event-handler type that calls instance method <paramref name="methodName"/>(object sender, object args).</summary>
        public static Delegate CreateHandler(Type handlerType, object instance, string methodName)
        {
            var method = instance.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            var invoke = handlerType.GetMethod("Invoke");
            var parameters = invoke.GetParameters().Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
            Expression Arg(int i) => i < parameters.Length
                ? Expression.Convert(parameters[i], typeof(object))
                : Expression.Constant(null, typeof(object));
            Expression body = Expression.Call(Expression.Constant(instance), method, Arg(0), Arg(1));
            if (invoke.ReturnType != typeof(void))
                body = Expression.Block(body, Expression.Default(invoke.ReturnType));
            return Expression.Lambda(handlerType, body, parameters).Compile();
        }
    }
}
