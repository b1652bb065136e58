// Stand-in for MvvmCross (not served here): a small working IoC container behind Mvx.IoCProvider.
using System.Reflection;

namespace MvvmCross.IoC
{
    /// <summary>
    /// Keeps one resolver per registered type. A singleton keeps its object (made on first use when it
    /// was registered lazily); a type registration builds a new object on every resolve. A later
    /// registration for the same type replaces the earlier one. Resolving an unregistered type fails;
    /// <see cref="IoCConstruct(Type)"/> builds a class whose constructor arguments are resolved here.
    /// </summary>
    public class MvxIoCProvider : IMvxIoCProvider
    {
        private interface IResolver
        {
            object Resolve();
        }

        private sealed class SingletonResolver : IResolver
        {
            private readonly object _lock = new object();
            private Func<object> _constructor;
            private object _instance;
            private bool _made;

            public SingletonResolver(object instance)
            {
                _instance = instance;
                _made = true;
            }

            public SingletonResolver(Func<object> constructor) => _constructor = constructor;

            public object Resolve()
            {
                if (_made) return _instance;
                lock (_lock)
                {
                    if (!_made)
                    {
                        // A constructor that resolves this same lazy singleton re-enters here on
                        // the same thread, where the lock does not block it, and calls the
                        // constructor again each time. MvvmCross by default detects such a
                        // singleton cycle and throws MvxIoCResolveException.
                        _instance = _constructor();
                        _constructor = null;
                        _made = true;
                    }
                    return _instance;
                }
            }
        }

        private sealed class TypeResolver : IResolver
        {
            private readonly Func<object> _constructor;
            public TypeResolver(Func<object> constructor) => _constructor = constructor;
            public object Resolve() => _constructor();
        }

        private readonly Dictionary<Type, IResolver> _resolvers = new Dictionary<Type, IResolver>();
        private readonly object _lock = new object();

        private void Set(Type type, IResolver resolver)
        {
            lock (_lock)
                _resolvers[type] = resolver;
        }

        private bool TryGet(Type type, out IResolver resolver)
        {
            lock (_lock)
                return _resolvers.TryGetValue(type, out resolver);
        }

        public bool CanResolve<T>() => CanResolve(typeof(T));

        public bool CanResolve(Type type) => TryGet(type, out _);

        public T Resolve<T>() => (T)Resolve(typeof(T));

        public object Resolve(Type type)
        {
            if (TryResolve(type, out var resolved))
                return resolved;
            throw new MvxIoCResolveException($"Failed to resolve type {type.FullName}: nothing is registered for it");
        }

        public bool TryResolve<T>(out T resolved)
        {
            var ok = TryResolve(typeof(T), out var value);
            resolved = ok ? (T)value : default;
            return ok;
        }

        public bool TryResolve(Type type, out object resolved)
        {
            if (TryGet(type, out var resolver))
            {
                resolved = resolver.Resolve();
                return true;
            }
            resolved = null;
            return false;
        }

        public T IoCConstruct<T>() => (T)IoCConstruct(typeof(T));

        /// <summary>Builds <paramref name="type"/> through its constructor with the most parameters that can all be filled.</summary>
        public object IoCConstruct(Type type)
        {
            if (!IsConstructable(type))
                throw new MvxIoCResolveException($"Cannot construct {type.FullName}");

            var constructors = type.GetConstructors(BindingFlags.Public | BindingFlags.Instance)
                .OrderByDescending(c => c.GetParameters().Length);
            foreach (var constructor in constructors)
            {
                var parameters = constructor.GetParameters();
                var arguments = new object[parameters.Length];
                var ok = true;
                for (var i = 0; i < parameters.Length && ok; i++)
                {
                    var parameterType = parameters[i].ParameterType;
                    if (TryResolve(parameterType, out var argument))
                        arguments[i] = argument;
                    else if (parameters[i].HasDefaultValue)
                        arguments[i] = parameters[i].DefaultValue;
                    else
                        ok = false;
                }
                if (ok)
                    return constructor.Invoke(arguments);
            }
            throw new MvxIoCResolveException($"No constructor of {type.FullName} has parameters that can all be resolved");
        }

        private static bool IsConstructable(Type type) =>
            type.IsClass && !type.IsAbstract && !type.ContainsGenericParameters &&
            type.GetConstructors(BindingFlags.Public | BindingFlags.Instance).Length > 0;

        public void RegisterSingleton<TInterface>(TInterface theObject) =>
            Set(typeof(TInterface), new SingletonResolver(theObject));

        public void RegisterSingleton<TInterface>(Func<TInterface> theConstructor) =>
            Set(typeof(TInterface), new SingletonResolver(() => theConstructor()));

        public void RegisterSingleton(Type tInterface, object theObject) =>
            Set(tInterface, new SingletonResolver(theObject));

        public void RegisterType<TFrom, TTo>() where TTo : TFrom =>
            RegisterType(typeof(TFrom), typeof(TTo));

        public void RegisterType<TInterface>(Func<TInterface> constructor) =>
            Set(typeof(TInterface), new TypeResolver(() => constructor()));

        public void RegisterType(Type tFrom, Type tTo) =>
            Set(tFrom, new TypeResolver(() => IoCConstruct(tTo)));

        public void LazyConstructAndRegisterSingleton<TInterface, TType>() where TType : TInterface =>
            Set(typeof(TInterface), new SingletonResolver(() => IoCConstruct(typeof(TType))));
    }

    public class MvxIoCResolveException : Exception
    {
        public MvxIoCResolveException(string message) : base(message) { }
    }
}
