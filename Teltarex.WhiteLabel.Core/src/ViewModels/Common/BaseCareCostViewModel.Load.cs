using Teltarex.WhiteLabel.Core.BL.Api.Costs;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.BL.Helpers.Costs;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Teltarex.WhiteLabel.Core.DAL;

namespace Teltarex.WhiteLabel.Core.ViewModels.Common;

// The part of BaseCareCostViewModel that is absent from the tree: what the loaded care cost turns into.
public abstract partial class BaseCareCostViewModel<TBaseCareCostNavigation, TCareCost>
{
  /// <summary>
  /// A loaded care cost becomes the rows of the screen (GetItems), followed by the own risk left
  /// when part of it was paid from the own risk; a failure shows an error that loads it again.
  /// </summary>
  protected override async Task LoadDataTaskContinuation(Task<TCareCost> task)
  {
    if (task.IsFaulted || task.IsCanceled || task.Result == null)
    {
      AppData.TrackError(task.Exception);
      ShowError(new ErrorHelper(new LoaderCommand(RefreshCareCost, true, GetType().FullName + "_TryAgain") { Text = T_TryAgain }));
      IsLoading = false;
      return;
    }

    CurrentItem = task.Result;
    var items = GetItems();
    if (CurrentItem.Compensations?.Any(q => q.Category == CareCostCategory.OwnRisk) == true && await GetOwnRiskLevel() is { } ownRisk)
    {
      items.Add(new OwnRiskHelper { OwnRisk = ownRisk });
    }

    Items = items.ToAppObservableCollection();
    await RaisePropertyChanged(nameof(Amount));
    HideError();
    IsLoading = false;
  }
}
