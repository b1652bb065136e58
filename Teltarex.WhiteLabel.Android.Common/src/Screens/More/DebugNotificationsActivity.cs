/*
 * Portrait-only list screen for the debug notifications view model; it tells the list which view
 * classes display plain list items and menu items.
 */
using Android.App;
using Android.Content.PM;
using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders.CareCost;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.ViewModels.More;
using Zaldenia.Core.BL.List;
using BaseListItem = Zaldenia.Core.BL.List.BaseListItem;
using MenuItem = Teltarex.WhiteLabel.Core.BL.Helpers.MenuItem;

namespace Teltarex.WhiteLabel.Android.Common.Screens.More
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class DebugNotificationsActivity : AppListActivity<DebugNotificationsViewModel>
    {
        protected override void AddListSelectors() {
            // Each call pairs a view holder type, given first, with the list item type it shows.
            List.AddSelector(typeof(BaseListItemItem), typeof(BaseListItem));
            List.AddSelector(typeof(Base.UI.ViewHolders.MenuItemView), typeof(MenuItem));
        } 
    }
}
