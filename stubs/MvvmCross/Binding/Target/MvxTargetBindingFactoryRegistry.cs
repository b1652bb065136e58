// Stand-in for MvvmCross (not served here): the registry that turns (view, target name) into a target binding.

namespace MvvmCross.Binding.Bindings.Target
{
    public interface IMvxTargetBindingFactoryRegistry
    {
        /// <summary>Registers how views of type <typeparamref name="TTarget"/> (and subtypes) bind the target <paramref name="targetName"/>.</summary>
        void RegisterCustomBindingFactory<TTarget>(string targetName, Func<TTarget, IMvxTargetBinding> creator) where TTarget : class;

        void RegisterFactory(Type targetType, string targetName, Func<object, IMvxTargetBinding> creator);

        bool TryCreateBinding(object target, string targetName, out IMvxTargetBinding binding);
    }

    /// <summary>
    /// Looks for a factory registered for the view's type, then its base types, then its interfaces;
    /// with none, binds a public property of that name, else an event of that name (to a command).
    /// </summary>
    public class MvxTargetBindingFactoryRegistry : IMvxTargetBindingFactoryRegistry
    {
        private readonly Dictionary<(Type, string), Func<object, IMvxTargetBinding>> _factories =
            new Dictionary<(Type, string), Func<object, IMvxTargetBinding>>();

        public void RegisterCustomBindingFactory<TTarget>(string targetName, Func<TTarget, IMvxTargetBinding> creator) where TTarget : class =>
            RegisterFactory(typeof(TTarget), targetName, target => creator((TTarget)target));

        public void RegisterFactory(Type targetType, string targetName, Func<object, IMvxTargetBinding> creator)
        {
            lock (_factories)
                _factories[(targetType, targetName)] = creator;
        }

        private bool TryFindFactory(Type type, string targetName, out Func<object, IMvxTargetBinding> factory)
        {
            lock (_factories)
            {
                for (var t = type; t != null; t = t.BaseType)
                {
                    if (_factories.TryGetValue((t, targetName), out factory))
                        return true;
                    if (t.IsGenericType && _factories.TryGetValue((t.GetGenericTypeDefinition(), targetName), out factory))
                        return true;
                }
                foreach (var contract in type.GetInterfaces())
                    if (_factories.TryGetValue((contract, targetName), out factory))
                        return true;
            }
            factory = null;
            return false;
        }

        public bool TryCreateBinding(object target, string targetName, out IMvxTargetBinding binding)
        {
            binding = null;
            if (target == null || string.IsNullOrEmpty(targetName))
                return false;

            var type = target.GetType();
            if (TryFindFactory(type, targetName, out var factory))
            {
                binding = factory(target);
                if (binding != null)
                    return true;
            }

            var property = MvxTargetReflection.FindProperty(type, targetName);
            if (property != null)
            {
                binding = new MvxPropertyInfoTargetBinding(target, property);
                return true;
            }

            var targetEvent = MvxTargetReflection.FindEvent(type, targetName);
            if (targetEvent != null)
            {
                binding = new MvxEventCommandTargetBinding(target, targetEvent);
                return true;
            }

            MvxBindingLog.Write($"no target '{targetName}' on {type.FullName}; binding skipped");
            return false;
        }
    }
}
