using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Teltarex.WhiteLabel.Core.BL.Contracts;
using MoreLinq;

namespace Teltarex.WhiteLabel.Core.Common;

/// <summary>	A collapsible collection.	</summary>
/// <typeparam name="T">	. </typeparam>
public class CollapsibleCollection<T> : AppObservableCollection<T> where T : class, ICollapsible
{
	/// <summary>	Initializes a new instance of the Teltarex.WhiteLabel.Core.Common.CollapsibleCollection&lt;T&gt;
	/// 			class.	</summary>
    public CollapsibleCollection()
    {
    }

	/// <summary>	Initializes a new instance of the Teltarex.WhiteLabel.Core.Common.CollapsibleCollection&lt;T&gt;
	/// 			class.	</summary>
	/// <param name="list">	The list.	</param>
    public CollapsibleCollection(IEnumerable<T> list) : base(list)
    {
        // A single item cannot be toggled and stays expanded. With two or more items, all of them
        // start collapsed and can be toggled.
        Items.ForEach(c =>
        {
            c.CanToggleCollapse = Items.Count > 1;
            c.Collapsed = Items.Count > 1;
        });
    }

	/// <summary>	Toggle the given item.	</summary>
	/// <param name="item">	.	</param>
    public void Toggle(T item)
	{
		if (item.Collapsed)
		{
            // All expanded items are collapsed first, so at most one item is expanded after a
            // toggle.
            Items.Where(c => !c.Collapsed).ForEach(i => Hide(i));
			Show(item);
		}
		else
			Hide(item);
	}

	/// <summary>	Shows.	</summary>
	/// <param name="item">	.	</param>
    public void Show(T item)
	{
		// Items that are already expanded or not toggleable are left alone and raise no change
		// event.
		if (!item.Collapsed || !item.CanToggleCollapse)
			return;

		item.Collapsed = false;
		Update(item);
	}

	/// <summary>	Hides this object.	</summary>
	/// <param name="item">	.	</param>
	public void Hide(T item)
	{
		// Items that are already collapsed or not toggleable raise no Replace event.
		if (item.Collapsed || !item.CanToggleCollapse)
			return;

		item.Collapsed = true;
		Update(item);
	}
}
