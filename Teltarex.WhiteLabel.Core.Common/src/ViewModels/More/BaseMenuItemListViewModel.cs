/*
 * Base for menu list screens. It swaps the item-tap command for one that runs a tapped MenuItem's
 * own command, or else navigates to that item's target view model.
 */
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Zaldenia.Core.Commands;
using MvvmCross.ViewModels;
using System.Collections.Generic;
using Teltarex.WhiteLabel.Core.Common;
using Zaldenia.Core.BL.Contracts;

namespace Teltarex.WhiteLabel.Core.ViewModels.More
{
  public abstract class BaseMenuItemListViewModel<TMenuItem> : ListViewModel<TMenuItem>
        where TMenuItem : class, IListItem
  {
    /// <summary>
    /// By default this yields no items, and subclasses override it to supply entries.
    /// </summary>
    protected virtual IEnumerable<TMenuItem> CreateMenuItems() => System.Linq.Enumerable.Empty<TMenuItem>();

    protected override void CreateCommands()
    {
      base.CreateCommands();

      C_ItemTapped = new ZaldeniaCommand(DoItemTapped);
    }

    protected override void DoItemTapped(object obj)
    {
      // Taps on anything other than a MenuItem are ignored. A command takes precedence over
      // navigation, and an item with neither does nothing.
      if (obj is MenuItem item)
      {
        if (item.Command != null)
        {
          // The tapped item itself is passed as the command argument.
          item.Command.Execute(obj);
        }
        else if (item.TargetViewModelType != null)
        {
          Navigate(item.TargetViewModelType, item.Parameter);
        }
      }
    }
  }
}
