// Stand-in for MvvmCross (not served here): INotifyPropertyChanged base with RaisePropertyChanged/SetProperty.
using System.ComponentModel;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using MvvmCross.Base;

namespace MvvmCross.ViewModels
{
    public interface IMvxNotifyPropertyChanged : INotifyPropertyChanged, INotifyPropertyChanging
    {
        Task RaisePropertyChanged([CallerMemberName] string whichProperty = "");
        Task RaiseAllPropertiesChanged();
        bool ShouldAlwaysRaiseInpcOnUserInterfaceThread();
        void ShouldAlwaysRaiseInpcOnUserInterfaceThread(bool value);
    }

    /// <summary>
    /// Raises PropertyChanged through the main-thread dispatcher (inline when no platform dispatcher is
    /// registered). An empty property name means "all properties", as in INotifyPropertyChanged.
    /// </summary>
    public abstract class MvxNotifyPropertyChanged : MvxMainThreadDispatchingObject, IMvxNotifyPropertyChanged
    {
        private static readonly PropertyChangedEventArgs AllPropertiesChanged = new PropertyChangedEventArgs(string.Empty);

        private bool _shouldAlwaysRaiseInpcOnUserInterfaceThread = true;

        public event PropertyChangedEventHandler PropertyChanged;
        public event PropertyChangingEventHandler PropertyChanging;

        public bool ShouldAlwaysRaiseInpcOnUserInterfaceThread() => _shouldAlwaysRaiseInpcOnUserInterfaceThread;

        public void ShouldAlwaysRaiseInpcOnUserInterfaceThread(bool value) => _shouldAlwaysRaiseInpcOnUserInterfaceThread = value;

        /// <summary>
        /// This flag is only stored in this stub and nothing reads it, whereas MvvmCross consults
        /// it to decide whether each property-change raise is traced to its log.
        /// </summary>
        public bool ShouldLogInpc { get; set; }

        public Task RaisePropertyChanged<T>(Expression<Func<T>> property) =>
            RaisePropertyChanged(GetPropertyNameFromExpression(property));

        public virtual Task RaisePropertyChanged([CallerMemberName] string whichProperty = "") =>
            RaisePropertyChanged(new PropertyChangedEventArgs(whichProperty));

        public virtual Task RaiseAllPropertiesChanged() => RaisePropertyChanged(AllPropertiesChanged);

        public virtual Task RaisePropertyChanged(PropertyChangedEventArgs changedArgs)
        {
            void Raise() => PropertyChanged?.Invoke(this, changedArgs);

            if (ShouldAlwaysRaiseInpcOnUserInterfaceThread())
                return InvokeOnMainThreadAsync(Raise, false);

            Raise();
            return Task.CompletedTask;
        }

        public virtual void RaisePropertyChanging<T>(T newValue, [CallerMemberName] string whichProperty = "") =>
            PropertyChanging?.Invoke(this, new PropertyChangingEventArgs(whichProperty));

        /// <summary>Stores <paramref name="value"/> and raises PropertyChanged when it differs; true when it changed.</summary>
        protected virtual bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(storage, value))
                return false;

            RaisePropertyChanging(value, propertyName);
            storage = value;
            RaisePropertyChanged(propertyName);
            return true;
        }

        protected virtual bool SetProperty<T>(ref T storage, T value, Action<bool> afterAction, [CallerMemberName] string propertyName = null)
        {
            var changed = SetProperty(ref storage, value, propertyName);
            afterAction?.Invoke(changed);
            return changed;
        }

        protected static string GetPropertyNameFromExpression<T>(Expression<Func<T>> expression)
        {
            if (expression == null)
                throw new ArgumentNullException(nameof(expression));

            var body = expression.Body is UnaryExpression unary ? unary.Operand : expression.Body;
            if (body is MemberExpression member && member.Member is PropertyInfo)
                return member.Member.Name;

            throw new ArgumentException("The expression must name a property, as in () => Property", nameof(expression));
        }
    }
}
