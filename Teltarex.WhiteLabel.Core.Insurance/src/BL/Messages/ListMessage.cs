/*
 * Message holding a list of items; replacing the collection raises a change notification, so bound
 * views pick up the new list.
 */
using Teltarex.WhiteLabel.Core.Common;

using Zaldenia.Core.BL.Contracts;

namespace Teltarex.WhiteLabel.Core.BL.Messages;

public class ListMessage : Message
{
	private AppObservableCollection<IListItem> _items;

	public AppObservableCollection<IListItem> Items
	{
		get => _items;
		set
		{
			_items = value;
			RaisePropertyChanged();
		}
	}
}
