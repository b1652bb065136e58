using System.Collections.Generic;
using System.Linq;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Common.Extensions;

namespace Teltarex.WhiteLabel.Core.ViewModels
{
    /// <summary>
    /// A screen showing a list of items. Navigating with a list of items fills Items directly.
    /// </summary>
    public abstract class ListViewModel<T> : AppViewModel, MvvmCross.ViewModels.IMvxViewModel<IEnumerable<T>>
        where T : class
    {
        private AppObservableCollection<T> _items;

        public AppObservableCollection<T> Items
        {
            get => _items;
            set
            {
                SetProperty(ref _items, value);
                RaisePropertyChanged(nameof(HasItems));
            }
        }

        public bool HasItems => Items?.Any() == true;

        public virtual void Prepare(IEnumerable<T> parameter)
        {
            Items = parameter?.ToAppObservableCollection();
        }
    }
}
