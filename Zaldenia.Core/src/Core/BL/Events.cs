using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.Events;

namespace Zaldenia.Core.Events
{
    /// <summary>
    /// Data of an app event (sent from a view model to the views that listen for it).
    /// </summary>
    public class MvxEventData : EventArgs
    {
        public object Sender { get; init; }
    }

    /// <summary>
    /// One named app event: listeners subscribe, any code publishes.
    /// </summary>
    public interface IMvxEventListener<TData> where TData : MvxEventData
    {
        void Subscribe(Action<TData> handler);
        void Unsubscribe(Action<TData> handler);
        void Publish(TData data);
    }

    /// <summary>
    /// Runs every subscribed handler, in subscription order, on the thread that publishes.
    /// </summary>
    public class MvxEventListener<TData> : IMvxEventListener<TData> where TData : MvxEventData
    {
        private readonly object _sync = new();
        private readonly List<Action<TData>> _handlers = new();

        public void Subscribe(Action<TData> handler)
        {
            if (handler == null)
                return;
            lock (_sync)
                _handlers.Add(handler);
        }

        public void Unsubscribe(Action<TData> handler)
        {
            lock (_sync)
                _handlers.Remove(handler);
        }

        public void Publish(TData data)
        {
            Action<TData>[] handlers;
            lock (_sync)
                handlers = _handlers.ToArray();
            foreach (var handler in handlers)
                handler(data);
        }
    }
}

namespace Zaldenia.Core.BL.Data
{
    /// <summary>
    /// Event data about one list item (added, updated, deleted).
    /// </summary>
    public class ListItemEventData : MvxEventData
    {
        public IListItem Item { get; init; }
    }
}
