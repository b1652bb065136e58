// Stand-in for MvvmCross (not served here): event subscriptions that do not keep the subscriber alive.
using System.Collections.Specialized;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Input;

namespace MvvmCross.WeakSubscription
{
    /// <summary>
    /// Subscribes to an event of a source while holding the handler's target only weakly: once the
    /// subscriber is collected (or the subscription disposed) the source stops calling it.
    /// </summary>
    public abstract class MvxWeakEventSubscription<TSource, TEventArgs> : IDisposable where TSource : class
    {
        private readonly WeakReference<TSource> _source;
        private readonly WeakReference _target;
        private readonly MethodInfo _method;
        private readonly Delegate _staticHandler;
        private bool _subscribed;

        protected MvxWeakEventSubscription(TSource source, Delegate handler)
        {
            if (source == null) throw new ArgumentNullException(nameof(source));
            if (handler == null) throw new ArgumentNullException(nameof(handler));
            _source = new WeakReference<TSource>(source);
            if (handler.Target == null)
                _staticHandler = handler;
            else
            {
                _target = new WeakReference(handler.Target);
                _method = handler.Method;
            }
        }

        protected void Subscribe()
        {
            if (_source.TryGetTarget(out var source))
            {
                AddHandler(source);
                _subscribed = true;
            }
        }

        protected abstract void AddHandler(TSource source);
        protected abstract void RemoveHandler(TSource source);

        protected void OnSourceEvent(object sender, TEventArgs e)
        {
            if (_staticHandler != null)
            {
                _staticHandler.DynamicInvoke(sender, e);
                return;
            }

            var target = _target.Target;
            if (target == null)
            {
                Dispose();
                return;
            }

            try
            {
                _method.Invoke(target, new[] { sender, (object)e });
            }
            catch (TargetInvocationException ex) when (ex.InnerException != null)
            {
                // This stub rethrows the handler's own exception, whereas MvvmCross invokes the
                // method by reflection without this step, so the exception reaches the caller
                // wrapped in a TargetInvocationException.
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
            }
        }

        public void Dispose()
        {
            if (!_subscribed) return;
            _subscribed = false;
            if (_source.TryGetTarget(out var source))
                RemoveHandler(source);
        }
    }

    public class MvxNotifyPropertyChangedEventSubscription : MvxWeakEventSubscription<INotifyPropertyChanged, PropertyChangedEventArgs>
    {
        public MvxNotifyPropertyChangedEventSubscription(INotifyPropertyChanged source, EventHandler<PropertyChangedEventArgs> handler)
            : base(source, handler) => Subscribe();

        protected override void AddHandler(INotifyPropertyChanged source) => source.PropertyChanged += OnPropertyChanged;
        protected override void RemoveHandler(INotifyPropertyChanged source) => source.PropertyChanged -= OnPropertyChanged;
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e) => OnSourceEvent(sender, e);
    }

    public class MvxNotifyCollectionChangedEventSubscription : MvxWeakEventSubscription<INotifyCollectionChanged, NotifyCollectionChangedEventArgs>
    {
        public MvxNotifyCollectionChangedEventSubscription(INotifyCollectionChanged source, EventHandler<NotifyCollectionChangedEventArgs> handler)
            : base(source, handler) => Subscribe();

        protected override void AddHandler(INotifyCollectionChanged source) => source.CollectionChanged += OnCollectionChanged;
        protected override void RemoveHandler(INotifyCollectionChanged source) => source.CollectionChanged -= OnCollectionChanged;
        private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) => OnSourceEvent(sender, e);
    }

    public class MvxCanExecuteChangedEventSubscription : MvxWeakEventSubscription<ICommand, EventArgs>
    {
        public MvxCanExecuteChangedEventSubscription(ICommand source, EventHandler<EventArgs> handler)
            : base(source, handler) => Subscribe();

        protected override void AddHandler(ICommand source) => source.CanExecuteChanged += OnCanExecuteChanged;
        protected override void RemoveHandler(ICommand source) => source.CanExecuteChanged -= OnCanExecuteChanged;
        private void OnCanExecuteChanged(object sender, EventArgs e) => OnSourceEvent(sender, e);
    }

    public static class MvxWeakSubscriptionExtensions
    {
        public static MvxNotifyPropertyChangedEventSubscription WeakSubscribe(this INotifyPropertyChanged source, EventHandler<PropertyChangedEventArgs> eventHandler) =>
            new MvxNotifyPropertyChangedEventSubscription(source, eventHandler);

        public static MvxNotifyCollectionChangedEventSubscription WeakSubscribe(this INotifyCollectionChanged source, EventHandler<NotifyCollectionChangedEventArgs> eventHandler) =>
            new MvxNotifyCollectionChangedEventSubscription(source, eventHandler);

        public static MvxCanExecuteChangedEventSubscription WeakSubscribe(this ICommand source, EventHandler<EventArgs> eventHandler) =>
            new MvxCanExecuteChangedEventSubscription(source, eventHandler);
    }
}
