namespace Teltarex.WhiteLabel.Core.ViewModels
{
    /// <summary>
    /// A screen showing one item. Navigating with an item sets CurrentItem.
    /// </summary>
    public abstract class DetailViewModel<T> : AppViewModel, MvvmCross.ViewModels.IMvxViewModel<T>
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
    }
}
