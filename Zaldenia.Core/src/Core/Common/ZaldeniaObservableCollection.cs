using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace Zaldenia.Core.Common
{
    /// <summary>
    /// An observable collection with range operations. A range change is made on the main thread, as
    /// the list it is bound to is drawn there, and raised as one Reset, so a bound list redraws once
    /// instead of once per item.
    /// </summary>
    public class ZaldeniaObservableCollection<T> : ObservableCollection<T>
    {
        public ZaldeniaObservableCollection()
        {
        }

        public ZaldeniaObservableCollection(IEnumerable<T> collection) : base(collection ?? Enumerable.Empty<T>())
        {
        }

        public Task AddRange(IEnumerable<T> items) => InsertRange(items, int.MaxValue);

        public Task InsertRange(IEnumerable<T> items, int index)
        {
            var list = items?.ToList() ?? new List<T>();
            if (list.Count == 0)
                return Task.CompletedTask;

            return Interactions.MainThread.InvokeOnMainThreadAsync(() =>
            {
                CheckReentrancy();
                index = Math.Max(0, Math.Min(index, Count));
                foreach (var item in list)
                    Items.Insert(index++, item);
                RaiseReset();
            });
        }

        public Task RemoveRange(IEnumerable<T> items)
        {
            // Copied first: the argument may be a view over this collection.
            var list = items?.ToList() ?? new List<T>();
            if (list.Count == 0)
                return Task.CompletedTask;

            return Interactions.MainThread.InvokeOnMainThreadAsync(() =>
            {
                CheckReentrancy();
                var removed = false;
                foreach (var item in list)
                    removed |= Items.Remove(item);
                if (removed)
                    RaiseReset();
            });
        }

        /// <summary>Replaces the whole content with <paramref name="items"/>.</summary>
        public Task ReplaceWith(IEnumerable<T> items)
        {
            var list = items?.ToList() ?? new List<T>();
            return Interactions.MainThread.InvokeOnMainThreadAsync(() =>
            {
                CheckReentrancy();
                Items.Clear();
                foreach (var item in list)
                    Items.Add(item);
                RaiseReset();
            });
        }

        private void RaiseReset()
        {
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(Count)));
            OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }
    }
}
