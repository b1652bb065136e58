using Teltarex.WhiteLabel.Core.BL.Helpers;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.BL.List;
using Zaldenia.Core.Commands;

namespace Teltarex.WhiteLabel.Core.ViewModels.Common
{
    /// <summary>
    /// Handles taps in a menu list. A tapped MenuItem runs its own command when it has one, and
    /// otherwise the screen navigates to its target view model type with its parameter.
    /// </summary>
    public abstract class BaseMenuItemListViewModel<TMenuItem> : ListViewModel<TMenuItem>
        where TMenuItem : class, IListItem
    {
        protected override void CreateCommands()
        {
            base.CreateCommands();
            C_ItemTapped = new ZaldeniaCommand(DoItemTapped);
        }

        protected virtual void DoItemTapped(object obj)
        {
            // Taps on anything other than a MenuItem are ignored.
            if (!(obj is Teltarex.WhiteLabel.Core.BL.Helpers.MenuItem menuItem))
                return;

            // The command takes precedence over navigation. An item with neither a command nor a
            // target does nothing.
            if (menuItem.Command is not null)
                menuItem.Command.Execute(obj);
            else if (menuItem.TargetViewModelType != null)
                Navigate(menuItem.TargetViewModelType, menuItem.Parameter);
        }    
    }
}
