// Stand-in for MvvmCross (not served here): the Messenger plugin (publish/subscribe of typed messages).
using MvvmCross.Base;

namespace MvvmCross.Plugin.Messenger
{
    public abstract class MvxMessage
    {
        protected MvxMessage(object sender)
        {
            Sender = sender ?? throw new ArgumentNullException(nameof(sender));
        }

        public object Sender { get; private set; }
    }

    public enum MvxReference
    {
        Weak,
        Strong
    }

    /// <summary>Keeps a subscription alive; disposing it unsubscribes.</summary>
    public sealed class MvxSubscriptionToken : IDisposable
    {
        private readonly object[] _keepAlive;
        private Action _dispose;

        public MvxSubscriptionToken(Guid id, Action disposeMe, params object[] keepAlive)
        {
            Id = id;
            _dispose = disposeMe;
            _keepAlive = keepAlive;
        }

        public Guid Id { get; private set; }

        public void Dispose()
        {
            var dispose = Interlocked.Exchange(ref _dispose, null);
            dispose?.Invoke();
        }
    }

    public interface IMvxMessenger
    {
        MvxSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction, MvxReference reference = MvxReference.Weak, string tag = null) where TMessage : MvxMessage;
        MvxSubscriptionToken SubscribeOnMainThread<TMessage>(Action<TMessage> deliveryAction, MvxReference reference = MvxReference.Weak, string tag = null) where TMessage : MvxMessage;
        MvxSubscriptionToken SubscribeOnThreadPoolThread<TMessage>(Action<TMessage> deliveryAction, MvxReference reference = MvxReference.Weak, string tag = null) where TMessage : MvxMessage;
        void Unsubscribe<TMessage>(MvxSubscriptionToken mvxSubscriptionId) where TMessage : MvxMessage;
        bool HasSubscriptionsFor<TMessage>() where TMessage : MvxMessage;
        int CountSubscriptionsFor<TMessage>() where TMessage : MvxMessage;
        void Publish<TMessage>(TMessage message) where TMessage : MvxMessage;
        void Publish(MvxMessage message);
        void Publish(MvxMessage message, Type messageType);
    }

    /// <summary>
    /// Delivers a published message to every live subscription of its type (or a base type). A weak
    /// subscription lives as long as its token: the hub only keeps a weak reference to the action, the
    /// token keeps the strong one.
    /// </summary>
    public class MvxMessengerHub : IMvxMessenger
    {
        private enum Delivery
        {
            Immediate,
            MainThread,
            ThreadPool
        }

        private sealed class Subscription
        {
            public Guid Id;
            public Type MessageType;
            public Delivery Delivery;
            public Delegate Strong;
            public WeakReference<Delegate> Weak;
            public string Tag;

            public Delegate Action => Strong ?? (Weak != null && Weak.TryGetTarget(out var action) ? action : null);
        }

        private readonly List<Subscription> _subscriptions = new List<Subscription>();
        private readonly object _lock = new object();

        private MvxSubscriptionToken Add<TMessage>(Action<TMessage> deliveryAction, MvxReference reference, string tag, Delivery delivery)
        {
            if (deliveryAction == null) throw new ArgumentNullException(nameof(deliveryAction));
            var subscription = new Subscription
            {
                Id = Guid.NewGuid(),
                MessageType = typeof(TMessage),
                Delivery = delivery,
                Tag = tag
            };
            if (reference == MvxReference.Strong)
                subscription.Strong = deliveryAction;
            else
                subscription.Weak = new WeakReference<Delegate>(deliveryAction);

            // Unlike MvvmCross, which publishes an MvxSubscriberChangeMessage whenever the
            // subscriptions for a message type change, this stub only adds to the list here and
            // publishes nothing, on subscribe or on removal.
            lock (_lock)
                _subscriptions.Add(subscription);

            return new MvxSubscriptionToken(subscription.Id, () => Remove(subscription.Id), deliveryAction);
        }

        private void Remove(Guid id)
        {
            lock (_lock)
                _subscriptions.RemoveAll(s => s.Id == id);
        }

        public MvxSubscriptionToken Subscribe<TMessage>(Action<TMessage> deliveryAction, MvxReference reference = MvxReference.Weak, string tag = null) where TMessage : MvxMessage =>
            Add(deliveryAction, reference, tag, Delivery.Immediate);

        public MvxSubscriptionToken SubscribeOnMainThread<TMessage>(Action<TMessage> deliveryAction, MvxReference reference = MvxReference.Weak, string tag = null) where TMessage : MvxMessage =>
            Add(deliveryAction, reference, tag, Delivery.MainThread);

        public MvxSubscriptionToken SubscribeOnThreadPoolThread<TMessage>(Action<TMessage> deliveryAction, MvxReference reference = MvxReference.Weak, string tag = null) where TMessage : MvxMessage =>
            Add(deliveryAction, reference, tag, Delivery.ThreadPool);

        public void Unsubscribe<TMessage>(MvxSubscriptionToken mvxSubscriptionId) where TMessage : MvxMessage
        {
            if (mvxSubscriptionId != null)
                Remove(mvxSubscriptionId.Id);
        }

        private List<Subscription> Live(Type messageType)
        {
            lock (_lock)
            {
                _subscriptions.RemoveAll(s => s.Action == null);
                return _subscriptions.Where(s => s.MessageType.IsAssignableFrom(messageType)).ToList();
            }
        }

        public bool HasSubscriptionsFor<TMessage>() where TMessage : MvxMessage => CountSubscriptionsFor<TMessage>() > 0;

        public int CountSubscriptionsFor<TMessage>() where TMessage : MvxMessage => Live(typeof(TMessage)).Count;

        public void Publish<TMessage>(TMessage message) where TMessage : MvxMessage => Publish(message, typeof(TMessage));

        public void Publish(MvxMessage message) => Publish(message, message?.GetType());

        public void Publish(MvxMessage message, Type messageType)
        {
            if (message == null) throw new ArgumentNullException(nameof(message));
            // The messageType argument is ignored: this stub matches subscriptions against the
            // message's runtime type and also delivers to subscriptions of its base types, whereas
            // MvvmCross looks up only the subscribers registered for exactly the given
            // messageType.
            foreach (var subscription in Live(message.GetType()))
            {
                var action = subscription.Action;
                if (action == null) continue;
                void Deliver()
                {
                    try
                    {
                        action.DynamicInvoke(message);
                    }
                    catch (System.Reflection.TargetInvocationException e) when (e.InnerException != null)
                    {
                        System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                    }
                }
                switch (subscription.Delivery)
                {
                    case Delivery.MainThread:
                        _ = MvxMainThread.Dispatcher.ExecuteOnMainThreadAsync(Deliver);
                        break;
                    case Delivery.ThreadPool:
                        Task.Run(Deliver);
                        break;
                    default:
                        Deliver();
                        break;
                }
            }
        }
    }
}
