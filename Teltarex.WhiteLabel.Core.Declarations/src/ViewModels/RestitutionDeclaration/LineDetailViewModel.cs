/*
 * Fetches one restitution declaration line through the controller, using the three keys in the
 * navigation helper, and turns the fetched detail into list rows.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Zaldenia.Core.BL.Contracts;

namespace Teltarex.WhiteLabel.Core.ViewModels.RestitutionDeclaration;

public class LineDetailViewModel : BaseCareCostViewModel<RestitutionDeclarationHelper, RestitutionDeclarationLineDetail>
{
    private RestitutionDeclarationController Controller => GetService<RestitutionDeclarationController>();
    protected override bool ShowProfile => true;

    protected override Task<RestitutionDeclarationLineDetail> LoadDataTask()
    {
        // Without a navigation helper, all three keys are passed as null.
        return Controller.GetRestitutionDeclarationDetail(NavigationHelper?.DeclarationKey,
            NavigationHelper?.RelationNumber, NavigationHelper?.Key);
    }

    protected override List<IListItem> GetItems()
    {
        // An empty list is returned while no detail is present.
        return CurrentItem?.ToItems() ?? new List<IListItem>();
    }
}
