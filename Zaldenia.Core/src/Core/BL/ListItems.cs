using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.Common;

namespace Zaldenia.Core.BL.Contracts
{
    /// <summary>
    /// Anything a list shows as a row; the view picks the row layout by the item's type.
    /// </summary>
    public interface IListItem
    {
        /// <summary>The row's title; items that name none show none.</summary>
        string Title => null;

        /// <summary>The row's identifying text (a number, an amount); items that have none show none.</summary>
        string Id => null;
    }

    /// <summary>
    /// Where a view model's extra sections go relative to its content.
    /// </summary>
    public enum SectionsLoadPosition
    {
        AtStart,
        AtEnd,
        AfterLoad,
        AfterContentLoad,
        Bottom,
        Footer,
    }

    /// <summary>
    /// A received push notification.
    /// </summary>
    public interface INotification
    {
        string Title { get; }
        string Body { get; }
        IDictionary<string, string> Data { get; }
    }
}

namespace Zaldenia.Core.BL
{
    public class Notification : INotification
    {
        public string Title { get; set; }
        public string Body { get; set; }
        public IDictionary<string, string> Data { get; set; } = new Dictionary<string, string>();
    }
}

namespace Zaldenia.Core.BL.List
{
    /// <summary>
    /// A plain list row with an id and a title that tells its view when a property changes.
    /// </summary>
    public class BaseListItem : IListItem, INotifyPropertyChanged
    {
        private string _id;
        private string _title;

        public event PropertyChangedEventHandler PropertyChanged;

        public string Id
        {
            get => _id;
            set
            {
                _id = value;
                RaisePropertyChanged(nameof(Id));
            }
        }

        public string Title
        {
            get => _title;
            set
            {
                _title = value;
                RaisePropertyChanged(nameof(Title));
            }
        }

        public void RaisePropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// A header row with the rows of its section.
    /// </summary>
    public class BaseListSection : BaseListItem
    {
        private ObservableCollection<IListItem> _listItems = new ZaldeniaObservableCollection<IListItem>();

        public ObservableCollection<IListItem> ListItems
        {
            get => _listItems;
            set
            {
                _listItems = value ?? new ZaldeniaObservableCollection<IListItem>();
                RaisePropertyChanged(nameof(ListItems));
            }
        }
    }

    /// <summary>
    /// A row that shows a piece of HTML.
    /// </summary>
    public class HtmlListItem : BaseListItem
    {
        private string _displayHtml;

        public string DisplayHtml
        {
            get => _displayHtml;
            set
            {
                _displayHtml = value;
                RaisePropertyChanged(nameof(DisplayHtml));
            }
        }
    }
}
