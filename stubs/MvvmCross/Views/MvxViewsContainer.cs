// Stand-in for MvvmCross (not served here): the map from view-model types to the view types that show them.
using MvvmCross.ViewModels;

namespace MvvmCross.Views
{
    public interface IMvxViewsContainer
    {
        void Add(Type viewModelType, Type viewType);
        void Add<TViewModel, TView>() where TViewModel : IMvxViewModel;
        void AddAll(IDictionary<Type, Type> viewModelViewLookup);
        Type GetViewType(Type viewModelType);
        bool TryGetViewType(Type viewModelType, out Type viewType);
    }

    /// <summary>Later additions for a view model replace earlier ones; a lookup also tries the view model's base types.</summary>
    public class MvxViewsContainer : IMvxViewsContainer
    {
        private readonly Dictionary<Type, Type> _bindings = new Dictionary<Type, Type>();

        public void Add(Type viewModelType, Type viewType)
        {
            lock (_bindings)
                _bindings[viewModelType] = viewType;
        }

        public void Add<TViewModel, TView>() where TViewModel : IMvxViewModel => Add(typeof(TViewModel), typeof(TView));

        public void AddAll(IDictionary<Type, Type> viewModelViewLookup)
        {
            foreach (var pair in viewModelViewLookup)
                Add(pair.Key, pair.Value);
        }

        public bool TryGetViewType(Type viewModelType, out Type viewType)
        {
            lock (_bindings)
            {
                // Walking up the base types is this stub's own behaviour: MvvmCross checks the
                // exact view-model type and then its registered secondary lookups, and throws if
                // none of them matches.
                for (var type = viewModelType; type != null; type = type.BaseType)
                {
                    if (_bindings.TryGetValue(type, out viewType))
                        return true;
                    if (type.IsGenericType && _bindings.TryGetValue(type.GetGenericTypeDefinition(), out viewType))
                        return true;
                }
            }
            viewType = null;
            return false;
        }

        public Type GetViewType(Type viewModelType) =>
            TryGetViewType(viewModelType, out var viewType)
                ? viewType
                : throw new KeyNotFoundException($"No view registered for {viewModelType?.FullName}");
    }
}
