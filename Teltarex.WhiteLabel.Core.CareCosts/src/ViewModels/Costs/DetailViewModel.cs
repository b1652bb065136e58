/*
 * Detail screen for one care cost: it loads the record through the care cost controller, using
 * keys taken from the navigation helper, and turns the loaded record into list rows for display.
 */
using System.Collections.Generic;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Zaldenia.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.BL;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Api.Costs;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.Attributes;
using MvvmCross.Presenters;
using MvvmCross.Presenters.Attributes;
using Teltarex.WhiteLabel.Core.Common.Extensions;

namespace Teltarex.WhiteLabel.Core.ViewModels.Costs
{
    public class DetailViewModel : BaseCareCostViewModel<CareCostHelper, CareCost>
    {
        protected override bool ShowProfile => true;
        
        CareCostController CareCostController => GetService<CareCostController>();

        protected override Task<CareCost> LoadDataTask()
        {
            // Each key is null-propagated, so a missing navigation helper passes three nulls to
            // the controller instead of throwing here.
            return CareCostController.GetCareCost(NavigationHelper?.RelationNumber, NavigationHelper?.Key, NavigationHelper?.Year);
        }

        protected override List<IListItem> GetItems()
        {
            // An empty list is returned while nothing is loaded.
            return CurrentItem?.ToItems() ?? new List<IListItem>();
        }
    }
}
