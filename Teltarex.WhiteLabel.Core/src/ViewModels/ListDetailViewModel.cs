using System;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.DAL;

namespace Teltarex.WhiteLabel.Core.ViewModels
{
    /// <summary>
    /// A screen showing one item as a list of rows (Items of TItem). Navigating with an item sets
    /// CurrentItem; the rows are built by the screen.
    /// </summary>
    public abstract class ListDetailViewModel<TItem, T> : ListViewModel<TItem>, MvvmCross.ViewModels.IMvxViewModel<T>
        where TItem : class
    {
        private T _currentItem;

        public T CurrentItem
        {
            get => _currentItem;
            set
            {
                SetProperty(ref _currentItem, value);
                RaisePropertyChanged(nameof(HasCurrentItem));
            }
        }

        public bool HasCurrentItem => CurrentItem != null;

        public virtual void Prepare(T parameter)
        {
            CurrentItem = parameter;
        }

        /// <summary>
        /// Continuation for a data task: a loaded item becomes CurrentItem, a failure is tracked and
        /// shown as an error page.
        /// </summary>
        protected virtual Task LoadDataTaskContinuation(Task<T> task)
        {
            if (task.IsFaulted || task.IsCanceled)
            {
                if (task.Exception != null)
                    AppData.TrackError(task.Exception);
                ShowError(new ErrorHelper());
            }
            else
            {
                HideError();
                CurrentItem = task.Result;
            }

            IsLoading = false;
            return Task.CompletedTask;
        }
    }
}
